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
}
