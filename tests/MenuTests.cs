/*
 * Checks the menu scene's buttons and the rules and tutorial scenes, mostly by pressing a button
 * through Game.Do and reading the scene name in brackets from the printed screen. Some tests step
 * the engine themselves, setting GUI.pressed or Input.escape and calling Engine.Frame or
 * Game.Frames, to check what happens across frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The menu, rules and tutorial scenes (jobs 1 to 8).
public class MenuTests
{
    [Fact]
    public void Menu_opens_with_the_name_and_jack_on_top_and_five_buttons()
    {
        var game = new Game();

        Assert.Contains("[menu]\ntop:     name jack\n", game.Printed);
        Assert.Contains("buttons: startButton tutorialButton rulesButton rateButton quitButton", game.Printed);
        // The name stands left of centre and the jack right of it.
        Assert.True(GameObject.Find("name").transform.position.x < 0 && GameObject.Find("jack").transform.position.x > 0);
    }

    [Fact]
    public void Start_button_loads_a_new_game()
    {
        Assert.Contains("[main]", new Game().Do("press startButton"));
    }

    [Fact]
    public void Tutorial_button_plays_other_and_loads_the_tutorial()
    {
        Assert.Contains("sound: other\n[tutorial]", new Game().Do("press tutorialButton"));

        new Game();
        // The click sound on the menu's own component is given a length of one second, so the wait
        // before the scene change can be measured.
        GameObject.Find("menu").components.OfType<menu>().Single().other.length = 1; // a clip of a second
        GUI.pressed = "tutorialButton";
        float pressed = Time.time;
        // Frames run with no click until the tutorial scene is loaded; time must then be at least
        // one second past the press.
        Game.Frames(null, () => Engine.scene == "tutorial");
        Assert.True(Time.time >= pressed + 1, "the menu went before its click was heard");
    }

    [Fact]
    public void Rules_button_plays_other_and_loads_the_rules()
    {
        Assert.Contains("sound: other\n[rules]", new Game().Do("press rulesButton"));
    }

    [Fact]
    public void Rate_button_opens_the_store_page()
    {
        Assert.Contains("open: market://details?id=com.Dorrirel.SEJack", new Game().Do("press rateButton"));
    }

    [Fact]
    public void Quit_button_or_escape_on_the_menu_ends_the_program()
    {
        new Game();
        // Do returning false means the program ended.
        Assert.False(Program.Do("press quitButton"));
        new Game();
        Assert.False(Program.Do("escape"));
    }

    [Fact]
    public void Rules_show_the_rules_and_escape_goes_back_to_the_menu()
    {
        var game = new Game();

        string rules = game.Do("press rulesButton");

        foreach (string part in new[] { "Legal Moves", "7's Speciality", "8's Speciality", "Jack's Speciality", "will be the winner" })
            Assert.Contains(part, rules);
        Assert.Contains("[menu]", game.Do("escape"));

        game.Do("press rulesButton");
        for (int frame = 0; frame < 3; frame++) // Escape held down a little longer than a frame: back on the menu, not quit
        {
            Input.escape = true;
            Engine.Frame(null);
        }
        // Neither a quit was asked for nor the menu left, so the escape that closed the rules did
        // not also act on the menu.
        Assert.False(Application.quit);
        Assert.Equal("menu", Engine.scene);
    }

    [Fact]
    public void Tutorial_takes_sixteen_taps_then_starts_a_game_and_escape_goes_back()
    {
        var game = new Game();
        string step = game.Do("press tutorialButton");
        // Each step's text from "box:" on is collected, so a repeated box would not add to the
        // count.
        var boxes = new System.Collections.Generic.HashSet<string> { step.Substring(step.IndexOf("box:")) };
        for (int tap = 1; tap <= 16; tap++)
        {
            // Cards on screen (x above -100) and off the floor row (y not 0) are taken as in a
            // hand, with their positions before the frame.
            var inHands = Game.AllCards.Where(card => GameObject.Find(card).transform.position.x > -100 && GameObject.Find(card).transform.position.y != 0)
                .ToDictionary(card => card, card => GameObject.Find(card).transform.position);
            // Advances the engine with no click before the tap.
            Game.Frames(null, () => true);
            foreach (var card in inHands) Assert.Equal(card.Value, GameObject.Find(card.Key).transform.position); // a card in a hand moves from where it is
            step = game.Do("wait 0");
            Assert.StartsWith("[tutorial]", step.Substring(step.IndexOf('[')));
            boxes.Add(step.Substring(step.IndexOf("box:")));
            // After the first tap the floor shows 6_clubs and the player holds four cards.
            if (tap == 1) Assert.Contains("middle:  6_clubs deck\nbottom:  4_clubs 10_diamonds 8_hearts 2_hearts", step);
        }
        Assert.Equal(17, boxes.Count); // the welcome and one box a step, each its own
        Assert.Contains("middle:  10_diamonds deck", step);
        // One more tap leaves the tutorial for a new game.
        Assert.Contains("[main]", game.Do("tap"));

        game = new Game();
        game.Do("press tutorialButton");
        Assert.Contains("[menu]", game.Do("escape"));
    }
}
