// Plays the game through the host as a player would, in this process, and keeps what it printed.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Game
{
    readonly StringWriter screen = new StringWriter();

    // A new program on the menu; statics start as the game's own restart leaves them.
    public Game()
    {
        Console.SetOut(screen);
        new setup().ResetStatic();
        Program.Start();
    }

    // A new program with a game dealt: the start button, then the deck.
    public static Game Dealt()
    {
        var game = new Game();
        game.Do("press startButton");
        game.Do("click deck");
        return game;
    }

    public string Printed { get { return screen.ToString(); } }

    // The command's output alone.
    public string Do(string command)
    {
        int start = screen.GetStringBuilder().Length;
        Program.Do(command);
        return Printed.Substring(start);
    }

    public static setup Setup { get { return GameObject.Find("deck").components.OfType<setup>().Single(); } }
}
