using UnityEngine;
using Xunit;

public class CardTests
{
    [Fact]
    public void Three_goes_on_its_suit_or_another_three_and_is_refused_elsewhere()
    {
        var game = Game.Dealt();
        game.Arrange("9_hearts", new[] { "3_hearts", "3_clubs", "3_diamonds" }, new[] { "5_clubs", "3_spades", "9_diamonds" });

        game.Do("click 3_hearts");
        Assert.Equal("3_spades", setup.floorCard.name); // the computer answered the 3 of hearts with its 3

        game.Do("click 3_clubs");
        Assert.Equal("5_clubs", setup.floorCard.name); // and the 3 of clubs with its club

        string refused = game.Do("click 3_diamonds");
        Assert.Contains("Invalid move\nsound: illegal", refused);
        Assert.Equal(new object[] { GameObject.Find("3_diamonds") }, new[] { setup.humanHand[0] });
    }
}
