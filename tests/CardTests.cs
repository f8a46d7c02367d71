using System.Linq;
using UnityEngine;
using Xunit;

// The card scripts (job 10).
public class CardTests
{
    // Played with the 3s: thrown on their suit or another 3, refused elsewhere, and only from the hand.
    [Fact]
    public void Card_is_thrown_on_a_match_refused_elsewhere_and_only_from_the_hand()
    {
        var game = Game.Dealt();
        game.Arrange("9_hearts", new[] { "3_hearts", "3_clubs", "3_diamonds" }, new[] { "5_clubs", "3_spades", "9_diamonds" });

        game.Do("click 3_hearts");
        Assert.Equal("3_spades", setup.floorCard.name); // the computer answered the 3 of hearts with its 3

        game.Do("click 3_clubs");
        Assert.Equal("5_clubs", setup.floorCard.name); // and the 3 of clubs with its club

        // On 5_clubs the 3 of diamonds matches neither suit nor rank, so it is refused and stays
        // the only card in the hand.
        string refused = game.Do("click 3_diamonds");
        Assert.Contains("Invalid move\nsound: illegal", refused);
        Assert.Equal(new object[] { GameObject.Find("3_diamonds") }, new[] { setup.humanHand[0] });
        // 9_diamonds is in the computer's row above the middle, so its script refuses it before
        // judging any match.
        Assert.Contains("Not your card", game.Do("click 9_diamonds"));
    }

    // Each card's own script: thrown on its suit or rank (a Jack on anything), refused elsewhere,
    // and a card refused under a penalty, or thrown before, is not thrown later on a card it doesn't match.
    [Fact]
    public void Every_card_goes_only_on_its_suit_or_rank_and_not_under_a_penalty()
    {
        var game = Game.Dealt();
        foreach (string card in Game.AllCards)
        {
            string rank = card.Split('_')[0], suit = card.Split('_')[1];
            // match shares only the suit, and other shares neither suit nor rank: 4_hearts gets
            // 5_hearts and 9_spades.
            string match = (rank == "4" ? "5_" : "4_") + suit, other = (rank == "9" ? "10_" : "9_") + (suit == "hearts" ? "spades" : "hearts");
            // match and other are always a 4, 5, 9 or 10, so only the card itself can drop out,
            // leaving at least three fillers.
            string[] fillers = new[] { "Q_diamonds", "K_clubs", "A_spades", "Q_hearts" }.Where(f => f != card && f != match && f != other).ToArray();
            string[] hand = { card, fillers[0] }, computer = { fillers[1] };
            if (rank != "J")
            {
                // A 7 may go under a penalty, so only the other ranks are checked for refusal
                // there.
                if (rank != "7")
                {
                    game.Arrange(match, hand, computer);
                    setup.isPenalty = true;
                    Assert.Contains("Invalid move", game.Do("click " + card));
                }
                game.Arrange(other, hand, computer);
                Assert.Contains("Invalid move", game.Do("click " + card));
            }
            game.Arrange(rank == "J" ? other : match, hand, computer);
            game.Do("click " + card);
            if (rank == "J") game.Do("press " + suit);
            Assert.DoesNotContain(GameObject.Find(card), Enumerable.Range(0, setup.humanHand.length).Select(i => setup.humanHand[i]));
            if (rank != "J")
            {
                game.Arrange(other, hand, computer); // dealt again after it was thrown: judged anew
                Assert.Contains("Invalid move", game.Do("click " + card));
            }
        }
    }

    [Fact]
    public void Jack_under_a_penalty_is_refused_without_its_suit_buttons()
    {
        var game = Game.Dealt();
        game.Arrange("5_clubs", new[] { "J_hearts", "2_hearts" }, new[] { "9_spades" });
        setup.isPenalty = true;
        setup.penaltyCount = 1;

        string screen = game.Do("click J_hearts");

        Assert.Contains("Invalid move", screen);
        Assert.DoesNotContain("buttons:", screen);
        Assert.Equal(0, setup.turn);
    }
}
