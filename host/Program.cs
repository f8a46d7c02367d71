// The host: it plays Unity's part for the game's scripts in src/. It builds each scene in code,
// runs the frames at 30 a second of game time, takes typed commands and prints the screen.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    static readonly string[] suits = { "clubs", "diamonds", "hearts", "spades" };
    static readonly string[] ranks = { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" };
    static readonly string[] scriptRanks = { "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "J", "Q", "K", "A" };
    const float away = -100; // where a scene's cards wait until its script lays them out
    const float cardWidth = 1, cardHeight = 1.4f;

    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null && Do(line)) { }
    }

    // A new program: the menu scene, its first 5 s of game time and the screen.
    public static void Start()
    {
        Engine.Boot(Build, "menu");
        Run(null, 5);
    }

    // One typed command, then 5 s of game time and the screen; false once the game has quit.
    public static bool Do(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : "";
        GameObject clicked = null;
        float seconds = 5;
        switch (words[0])
        {
            case "click":
                clicked = GameObject.Find(argument);
                if (clicked == null)
                {
                    Console.WriteLine("no object " + argument);
                    return true;
                }
                Input.mouse = true;
                break;
            case "tap": Input.mouse = true; break;
            case "press": GUI.pressed = argument; break;
            case "escape": Input.escape = true; break;
            case "wait":
                float more;
                if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out more)) goto default;
                seconds += more;
                break;
            default:
                Console.WriteLine("commands: click NAME, tap, press NAME, escape, wait SECONDS");
                return true;
        }
        Run(clicked, seconds);
        return !Application.quit;
    }

    static void Run(GameObject clicked, float seconds)
    {
        Engine.Frame(clicked);
        for (int frame = 1; frame < Math.Round(seconds / Engine.step) && !Application.quit; frame++) Engine.Frame(null);
        if (!Application.quit) Show();
    }

    // The scene's name; the objects in view in three rows, the front-most at each spot; the GUI's boxes and buttons.
    static void Show()
    {
        Console.WriteLine("[" + Engine.scene + "]");
        float top = Camera.main.orthographicSize, right = top * Screen.width / Screen.height;
        var inView = Engine.objects.Where(o => o.renderer.bounds.size.x > 0
            && Math.Abs(o.transform.position.x) <= right && Math.Abs(o.transform.position.y) <= top);
        var spots = inView.GroupBy(o => (Math.Round(o.transform.position.x, 2), Math.Round(o.transform.position.y, 2)))
            .Select(spot => spot.OrderBy(o => o.transform.position.z).First()).OrderBy(o => o.transform.position.x).ToList();
        Console.WriteLine("top:     " + string.Join(" ", spots.Where(o => o.transform.position.y > 0.005f).Select(o => o.name)));
        Console.WriteLine("middle:  " + string.Join(" ", spots.Where(o => Math.Abs(o.transform.position.y) <= 0.005f).Select(o => o.name)));
        Console.WriteLine("bottom:  " + string.Join(" ", spots.Where(o => o.transform.position.y < -0.005f).Select(o => o.name)));
        foreach (string text in GUI.boxes) Console.WriteLine("box:     " + text.Trim().Replace("\n", "\n         "));
        if (GUI.buttons.Count > 0) Console.WriteLine("buttons: " + string.Join(" ", GUI.buttons));
    }

    static GameObject Create(string name, float width, float height, float x)
    {
        return Engine.Create(name, width, height, x, 0, 0);
    }

    // The scenes as the game's scripts look them up.
    static void Build(string scene)
    {
        Create("camera", 0, 0, 0).AddComponent(typeof(Camera));
        if (scene == "menu")
        {
            Create("name", 4, 1.5f, 0);
            Create("jack", cardWidth, cardHeight, 0);
            Create("seven", cardWidth, cardHeight, 0);
            Create("menu", 0, 0, 0).AddComponent(typeof(menu));
            return;
        }
        if (scene == "rules")
        {
            Create("rules", 0, 0, 0).AddComponent(typeof(rules));
            return;
        }
        bool game = scene == "main";
        foreach (string suit in suits)
            for (int rank = 0; rank < ranks.Length; rank++)
            {
                GameObject card = Create(ranks[rank] + "_" + suit, cardWidth, cardHeight, away);
                if (game) card.AddComponent(Type.GetType(scriptRanks[rank] + "_" + suit));
            }
        if (!game) Create("back", cardWidth, cardHeight, away);
        for (int back = 1; back <= (game ? 53 : 11); back++) Create("back" + back, cardWidth, cardHeight, away);
        GameObject deck = Create("deck", cardWidth, cardHeight, away);
        foreach (string suit in suits) Create("option_" + suit, cardWidth, cardHeight, away);
        if (game) deck.AddComponent(typeof(setup));
        else Create("tutorial", 0, 0, 0).AddComponent(typeof(tutorial));
    }
}
