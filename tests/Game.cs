// Plays the game through the host as a player would, in this process, and keeps what it printed.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Engine, setup and the console are process-wide statics, so the assembly runs its tests one at a
/// time.
/// </summary>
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
        // The buffer length before the command marks where its own output starts.
        int start = screen.GetStringBuilder().Length;
        Program.Do(command);
        return Printed.Substring(start);
    }

    // A tap on this object (or on none), then frame by frame, 10 s at most, until the condition holds.
    public static void Frames(GameObject tapped, Func<bool> until)
    {
        // Frame clears the mouse flag at its end, so the tap counts for one frame only.
        Input.mouse = true;
        Engine.Frame(tapped);
        // Returns after the last frame whether or not the condition held; nothing fails here.
        for (int frame = 0; frame < 300 && !until(); frame++) Engine.Frame(null);
    }

    public static setup Setup { get { return GameObject.Find("deck").components.OfType<setup>().Single(); } }

    public static readonly string[] AllCards = new[] { "clubs", "diamonds", "hearts", "spades" }
        .SelectMany(suit => new[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" }.Select(rank => rank + "_" + suit)).ToArray();

    // The deck's number of a card, as setup.SelectCard reads it.
    public static int Number(setup game, string card)
    {
        // There is no upper bound, so card must be a name SelectCard yields for some number;
        // randomNum and card are left set to it.
        for (game.randomNum = 1; ; game.randomNum++)
        {
            game.SelectCard(game.randomNum);
            if (game.card.name == card) return (int)game.randomNum;
        }
    }

    // After a deal: every card back in the deck, then this floor card and these hands, laid out as the deal lays them; the player's turn.
    public void Arrange(string floor, string[] human, string[] computer)
    {
        setup game = Setup;
        var deck = new Vector3(game.deckPosX, game.deckPosY, game.deckPosZ);
        foreach (string card in AllCards) GameObject.Find(card).transform.position = deck;
        // The old backs go back to the deck before backHand is replaced, or they would stay in the
        // computer's row.
        for (int i = 0; i < game.backHand.length; i++) ((GameObject)game.backHand[i]).transform.position = deck;
        game.drawnCards = new UnityScript.Lang.Array();
        game.computerHand = new UnityScript.Lang.Array();
        game.computerHandNames = new UnityScript.Lang.Array();
        game.backHand = new UnityScript.Lang.Array();
        setup.humanHand = new UnityScript.Lang.Array();

        setup.floorCard = GameObject.Find(floor);
        // Post-decrement: the floor card takes the current fPosZ, and the next thrown card one
        // less.
        setup.floorCard.transform.position = new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ--);
        game.drawnCards.push(Number(game, floor));
        for (int i = 0; i < human.Length; i++)
        {
            setup.humanHand.push(GameObject.Find(human[i]));
            GameObject.Find(human[i]).transform.position = new Vector3(game.hPosX + i * game.hIncPos, game.hPosY, game.hPosZ - i);
            game.drawnCards.push(Number(game, human[i]));
        }
        for (int i = 0; i < computer.Length; i++)
        {
            int number = Number(game, computer[i]);
            game.computerHand.push(GameObject.Find(computer[i]));
            game.computerHandNames.push(computer[i]);
            game.backHand.push(game.backs[number]);
            GameObject.Find(computer[i]).transform.position = new Vector3(game.cPosX + i * game.cIncPos, game.cPosY, game.cPosZ);
            ((GameObject)game.backs[number]).transform.position = new Vector3(game.cPosX + i * game.cIncPos, game.cPosY, game.cPosZ - 1);
            game.drawnCards.push(number);
        }
        setup.humanCardNumber = human.Length;
        game.computerCardNumber = computer.Length;
        // The floor card plus both hands, e.g. 1 + 2 + 3 = 6.
        game.totalCards = 1 + human.Length + computer.Length;
        setup.turn = 0;
        setup.isPenalty = false;
        setup.penaltyCount = 0;
    }
}
