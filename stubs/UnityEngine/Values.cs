// Stand-in for Unity (UnityEngine): the value types and the static services (time, screen, input, GUI, application) that the game's scripts call.
// Not Unity: input comes from the host's typed commands, and the GUI only records its boxes and buttons for the host to print.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 800 by 480 screen, unlike Unity, which reports the real window size.
        /// </summary>
        public static int width { get { return 800; } }
        public static int height { get { return 480; } }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static bool escape, escapeBefore, mouse; // escapeBefore: Escape was down the frame before

        public static bool GetKey(KeyCode key)
        {
            // The key argument is ignored: any key reads the Escape state, unlike Unity, which
            // checks the key asked for.
            return escape;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return escape && !escapeBefore;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return mouse && button == 0;
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin : Object
    {
        public GUIStyle box = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin;
        internal static string pressed;
        internal static readonly List<string> boxes = new List<string>(), buttons = new List<string>();

        public static bool Button(Rect position, Texture image)
        {
            buttons.Add(image.name);
            if (image.name != pressed) return false;
            pressed = null;
            return true;
        }

        public static void Box(Rect position, string text)
        {
            boxes.Add(text);
        }
    }

    public static class Application
    {
        internal static string levelToLoad;
        internal static bool quit;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        public static void Quit()
        {
            quit = true;
        }

        public static void OpenURL(string url)
        {
            // Prints the address where Unity would open it in a browser.
            Console.WriteLine("open: " + url);
        }
    }
}
