/*
 * Drives whole rounds through the Game harness, checking the deal, drawing, the computer's replies
 * and the powers of 7, 8 and jack, then win, lose, draw, pause and the ad. Each test deals with
 * Game.Dealt, then calls Arrange to fix the floor card, the player's hand and the computer's hand.
 * It plays by passing commands such as "click", "press", "wait" and "escape" to Do, which returns
 * the printed screen. State is read back from static members of setup and from Game.Setup, and
 * from card positions found by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The game (jobs 9 and 11 to 18) and the rules they rest on; each game is arranged after its deal.
public class GameTests
{
    /// <summary>
    /// Picks the card names, in AllCards order, whose scene object stands where the predicate
    /// accepts; the tests use y below zero for the player's row, above zero for the computer's, and
    /// the origin for the floor.
    /// </summary>
    static string[] Cards(System.Func<Vector3, bool> spot)
    {
        return Game.AllCards.Where(name => spot(GameObject.Find(name).transform.position)).ToArray();
    }

    [Fact]
    public void Deal_turns_one_card_and_gives_four_to_each()
    {
        var game = Game.Dealt();

        // Exactly one card sits at the origin and it is the floor card, so nothing else was dealt
        // onto the floor spot.
        Assert.Equal(new[] { setup.floorCard.name }, Cards(at => at.x == 0 && at.y == 0));
        Assert.Equal(4, Cards(at => at.y < 0).Length);
        Assert.Equal(4, Cards(at => at.y > 0).Length);
        Assert.Equal(4, setup.humanHand.length);
        Assert.Contains("sound: shuffle", game.Printed);
        // The computer's four cards print as backs on the top row, so its hand stays hidden.
        Assert.Matches(@"top:     back\d+ back\d+ back\d+ back\d+\n", game.Printed);
    }

    [Fact]
    public void Drawing_adds_a_card_and_the_computer_with_no_match_picks_one()
    {
        var game = Game.Dealt();
        // The computer's K_spades and 2_diamonds match 9_hearts by neither suit nor rank, so it
        // has nothing to throw once the player draws.
        game.Arrange("9_hearts", new[] { "5_clubs" }, new[] { "K_spades", "2_diamonds" });

        game.Do("click deck");

        // The player's one card plus the drawn one gives 2, the computer's 2 plus its pick gives
        // 3, the floor stays 9_hearts, and the turn comes back to the player as 0.
        Assert.Equal(2, setup.humanHand.length);
        Assert.Equal(3, Game.Setup.computerHand.length);
        Assert.Equal("9_hearts", setup.floorCard.name);
        Assert.Equal(0, setup.turn);
    }

    [Fact]
    public void Computer_throws_its_first_matching_card()
    {
        var game = Game.Dealt();
        game.Arrange("9_hearts", new[] { "2_hearts", "K_spades" }, new[] { "K_clubs", "2_clubs", "5_hearts" });
        // Once 2_hearts lands, both 2_clubs (by rank) and 5_hearts (by suit) match; 2_clubs comes
        // first in the hand, so it is thrown, and its place is kept to check where its move
        // starts.
        Vector3 inHand = GameObject.Find("2_clubs").transform.position;

        Game.Frames(GameObject.Find("2_hearts"), () => setup.floorCard.name != "2_hearts");
        Assert.Equal(inHand, GameObject.Find("2_clubs").transform.position); // it leaves from its place in the hand
        game.Do("wait 0");

        Assert.Equal("2_clubs", setup.floorCard.name);
        // The two cards left close up in their old order.
        Assert.Equal(new[] { "K_clubs", "5_hearts" }, new[] { Game.Setup.computerHandNames[0], Game.Setup.computerHandNames[1] });
        Assert.Equal(0, setup.turn);
    }

    [Fact]
    public void Seven_makes_the_computer_pick_two_and_lose_its_turn()
    {
        var game = Game.Dealt();
        // The computer holds no 7, so it cannot pass the penalty on.
        game.Arrange("9_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "K_spades" });

        game.Do("click 7_hearts");

        Assert.Equal("7_hearts", setup.floorCard.name);
        // Its one card plus the two penalty cards gives 3.
        Assert.Equal(3, Game.Setup.computerHand.length);
        Assert.Equal(0, setup.turn);
    }

    [Fact]
    public void Seven_answered_with_a_seven_makes_four()
    {
        var game = Game.Dealt();
        game.Arrange("9_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "7_clubs", "K_spades" });

        game.Do("click 7_hearts");

        Assert.Equal("7_clubs", setup.floorCard.name);
        // The player had 2, threw the 7 for 1, and takes the raised penalty of 4 for 5.
        Assert.Equal(5, setup.humanHand.length);
    }

    // The computer's 7 on a player holding a 7: only a 7 goes (raising the penalty to 4), or the deck gives the 2 cards.
    [Fact]
    public void Player_under_a_penalty_throws_a_seven_or_picks_the_penalty()
    {
        var game = Game.Dealt();
        foreach (string answer in new[] { "7_diamonds", "deck" })
        {
            // Each pass sets up the same spot: the player's 2_hearts on 9_hearts lets the computer
            // throw 7_hearts, putting a 2-card penalty on the player.
            game.Arrange("9_hearts", new[] { "2_hearts", "7_diamonds", "K_spades" }, new[] { "7_hearts", "Q_spades", "4_clubs" });
            game.Do("click 2_hearts");
            Assert.True(setup.isPenalty);
            // While the penalty stands, a card that is not a 7 is refused.
            Assert.Contains("Invalid move", game.Do("click K_spades"));

            game.Do("click " + answer);

            Assert.False(setup.isPenalty);
            // Taking the penalty leaves 3 − 1 + 2 = 4 in the player's hand; answering with
            // 7_diamonds gives the computer its 2 left plus 4.
            if (answer == "deck") Assert.Equal(4, setup.humanHand.length);
            else Assert.Equal(2 + 4, Game.Setup.computerHand.length);
        }
    }

    [Fact]
    public void Computer_answering_a_seven_with_its_last_card_wins_and_menu_goes_back()
    {
        var game = Game.Dealt();
        // 7_clubs is the computer's only card, so answering the player's 7 with it empties its
        // hand.
        game.Arrange("5_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "7_clubs" });

        game.Do("click 7_hearts");

        // The lose screen shows after a wait of 2, and its menu button goes back to the menu
        // scene.
        Assert.Contains("buttons: lose restartButton menuButton", game.Do("wait 2"));
        Assert.Contains("[menu]", game.Do("press menuButton"));
    }

    [Fact]
    public void Eight_keeps_the_turn_for_the_player_and_for_the_computer()
    {
        var game = Game.Dealt();
        // The player's 8 follows 9_hearts by suit and keeps the turn at 0 even though the computer
        // holds a card.
        game.Arrange("9_hearts", new[] { "8_hearts", "K_spades" }, new[] { "K_clubs" });
        game.Do("click 8_hearts");
        Assert.Equal("8_hearts", setup.floorCard.name);
        Assert.Equal(0, setup.turn);

        game.Arrange("9_hearts", new[] { "2_hearts", "K_spades" }, new[] { "8_hearts", "K_clubs", "5_hearts" });
        game.Do("click 2_hearts"); // the computer's 8 on it, then its 5 on its 8
        // 8_hearts follows 2_hearts by suit and 5_hearts follows the 8 by suit; K_clubs matches
        // neither, so it stays in the hand.
        Assert.Equal("5_hearts", setup.floorCard.name);
        Assert.Equal(new object[] { "K_clubs" }, new[] { Game.Setup.computerHandNames[0] });
        Assert.Equal(0, setup.turn);
    }

    [Fact]
    public void Players_jack_asks_for_the_suit_that_the_computer_must_follow()
    {
        var game = Game.Dealt();
        game.Arrange("9_diamonds", new[] { "J_clubs", "K_spades" }, new[] { "5_clubs", "5_hearts" });

        // Throwing the jack offers the four suits as buttons in this order.
        Assert.Contains("buttons: clubs diamonds hearts spades", game.Do("click J_clubs"));
        var jack = GameObject.Find("J_clubs").components.OfType<J_clubs>().Single();
        Assert.Equal(new[] { 30f, 90f }, new[] { jack.clubsPos.x, jack.diamondsPos.x }); // pixels from the screen's left edge
        game.Do("press hearts");

        // With hearts named, the computer must throw 5_hearts rather than 5_clubs, which only
        // matches the jack's own suit.
        Assert.Equal("5_hearts", setup.floorCard.name);
        // The hearts marker ends at the origin, the floor spot.
        Assert.Equal(new[] { 0f, 0f }, new[] { GameObject.Find("option_hearts").transform.position.x, GameObject.Find("option_hearts").transform.position.y });
    }

    [Fact]
    public void Computers_jack_names_the_suit_it_holds_most()
    {
        var game = Game.Dealt();
        // After its jack the computer keeps 4_spades, 5_diamonds and 6_spades, two spades to one
        // diamond, so it names spades.
        game.Arrange("9_hearts", new[] { "2_hearts", "K_hearts" }, new[] { "J_clubs", "4_spades", "5_diamonds", "6_spades" });

        string screen = game.Do("click 2_hearts");

        Assert.Contains("New suit is now: spades", screen);
        // The floor card then reads J_spades and the middle row shows the spades marker beside the
        // deck.
        Assert.Equal("J_spades", setup.floorCard.name);
        Assert.Contains("middle:  option_spades deck", screen);
        Assert.Equal(0, setup.turn);

        // Without 6_spades it holds one spade and one diamond, a tie.
        game.Arrange("9_hearts", new[] { "2_hearts", "K_hearts" }, new[] { "J_clubs", "4_spades", "5_diamonds" });
        Assert.Matches("New suit is now: (diamonds|spades)", game.Do("click 2_hearts")); // on a tie, a suit it holds
    }

    [Fact]
    public void Emptying_the_hand_wins_and_restart_starts_anew()
    {
        var game = Game.Dealt();
        // 2_hearts is the player's last card and matches 9_hearts, so throwing it empties the
        // hand.
        game.Arrange("9_hearts", new[] { "2_hearts" }, new[] { "K_spades", "Q_clubs" });

        Assert.Contains("buttons: win restartButton menuButton", game.Do("click 2_hearts"));
        string restarted = game.Do("press restartButton");

        // After a restart every row but the deck is empty, and a click on the deck deals the
        // player four cards.
        Assert.Contains("[main]\ntop:     \nmiddle:  deck\nbottom:  \n", restarted);
        game.Do("click deck");
        Assert.Equal(4, setup.humanHand.length);
    }

    [Fact]
    public async System.Threading.Tasks.Task Penalty_larger_than_the_deck_draws_what_is_left_and_ends_in_a_draw()
    {
        var game = Game.Dealt();
        // The computer holds only 9_spades, so it has no 7 to answer with and must draw the 2
        // penalty cards.
        game.Arrange("5_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "9_spades" });
        setup deal = Game.Setup;
        // Marks each card but A_diamonds as drawn, skipping those already in drawnCards so none is
        // pushed twice, which leaves A_diamonds alone in the deck.
        foreach (string card in Game.AllCards.Where(c => c != "A_diamonds" && !setup.Search(deal.drawnCards, Game.Number(deal, c))))
            deal.drawnCards.push(Game.Number(deal, card));
        // totalCards is set to match, so the penalty of 2 meets a deck of one.
        deal.totalCards = 51;

        var played = System.Threading.Tasks.Task.Run(() => game.Do("click 7_hearts"));

        // The play runs on another task with a 20 second limit, so a draw loop that never ends
        // fails the test instead of hanging it.
        Assert.True(await System.Threading.Tasks.Task.WhenAny(played, System.Threading.Tasks.Task.Delay(20000)) == played, "the computer's penalty draw never ends");
        string screen = game.Do("wait 2");
        Assert.Contains("buttons: draw restartButton menuButton", screen);
        // The deck's x lies left of the world point under the screen's left edge, so it was moved
        // off screen.
        Assert.True(GameObject.Find("deck").transform.position.x < Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0)).x); // the deck went away
    }

    [Fact]
    public void Escape_pauses_game_time_until_resume()
    {
        var game = Game.Dealt();
        game.Arrange("9_hearts", new[] { "K_clubs", "2_spades", "3_spades", "4_spades" }, new[] { "5_clubs", "6_clubs" });

        Assert.Contains("buttons: resumeButton restartButton menuButton", game.Do("escape"));
        float stopped = Time.time;
        game.Do("wait 3");
        // While paused, a wait of 3 leaves Time.time where it stopped.
        Assert.Equal(stopped, Time.time);

        Assert.DoesNotContain("buttons:", game.Do("press resumeButton"));
        Assert.True(Time.time > stopped);
        game.Do("click deck"); // the game goes on where it stopped
        Assert.Equal(5, setup.humanHand.length);
    }

    [Fact]
    public void Ad_is_cached_at_the_start_and_shown_once_at_eleven_cards()
    {
        var game = Game.Dealt();
        Assert.Contains("ad: interstitial cached at Default", game.Printed);
        // The floor card, five in the player's hand and four in the computer's make 10 cards out.
        game.Arrange("9_hearts", new[] { "K_clubs", "Q_clubs", "2_spades", "3_spades", "4_spades" }, new[] { "5_clubs", "6_clubs", "8_spades", "A_clubs" });

        string shown = game.Do("click deck"); // 11 cards out for the delay before the computer's turn

        Assert.Single(shown.Split('\n'), line => line.StartsWith("ad: interstitial shown"));
        // The draw makes 11, the ad shows once, and the computer, with no card matching 9_hearts,
        // draws for 12.
        Assert.Equal(12, Game.Setup.totalCards);
    }
}
