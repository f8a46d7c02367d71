using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string[] Cards(System.Func<Vector3, bool> spot)
    {
        return new[] { "clubs", "diamonds", "hearts", "spades" }
            .SelectMany(suit => new[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" }.Select(rank => rank + "_" + suit))
            .Where(name => spot(GameObject.Find(name).transform.position)).ToArray();
    }

    [Fact]
    public void Deal_turns_one_card_and_gives_four_to_each()
    {
        var game = Game.Dealt();

        Assert.Equal(new[] { setup.floorCard.name }, Cards(at => at.x == 0 && at.y == 0));
        Assert.Equal(4, Cards(at => at.y < 0).Length);
        Assert.Equal(4, Cards(at => at.y > 0).Length);
        Assert.Equal(4, setup.humanHand.length);
        Assert.Contains("sound: shuffle", game.Printed);
    }

    [Fact]
    public void Computer_answering_a_seven_with_its_last_card_wins()
    {
        var game = Game.Dealt();
        game.Arrange("5_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "7_clubs" });

        game.Do("click 7_hearts");

        Assert.Contains("buttons: lose restartButton menuButton", game.Do("wait 2"));
    }

    [Fact]
    public void Penalty_larger_than_the_deck_draws_what_is_left_and_ends_in_a_draw()
    {
        var game = Game.Dealt();
        game.Arrange("5_hearts", new[] { "7_hearts", "2_clubs" }, new[] { "9_spades" });
        setup deal = Game.Setup;
        foreach (string card in Game.AllCards.Where(c => c != "A_diamonds" && !setup.Search(deal.drawnCards, Game.Number(deal, c))))
            deal.drawnCards.push(Game.Number(deal, card));
        deal.totalCards = 51;

        var played = System.Threading.Tasks.Task.Run(() => game.Do("click 7_hearts"));

        Assert.True(played.Wait(20000), "the computer's penalty draw never ends");
        Assert.Contains("buttons: draw restartButton menuButton", game.Do("wait 2"));
    }
}
