// Stand-in for Unity (UnityEngine): the player loop that the host drives. Not part of Unity's API.
// It holds the current scene's objects, sends Start, OnMouseDown, Update and OnGUI to their scripts, and runs the coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        /// <summary>
        /// Each frame adds this fixed thirtieth of a second, times timeScale, to game time; Unity
        /// advances it by the real frame duration.
        /// </summary>
        internal const float step = 1f / 30;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string scene;
        internal static Action<string> buildScene;
        static int frame;

        class Routine
        {
            internal IEnumerator steps;
            internal float wakeTime;
            internal int wakeFrame;
            internal bool done;
        }
        static readonly List<Routine> routines = new List<Routine>();

        // A new program: game time at zero, no input, and the first scene built.
        internal static void Boot(Action<string> builder, string firstScene)
        {
            buildScene = builder;
            Time.time = 0;
            Time.timeScale = 1;
            Application.quit = false;
            Application.levelToLoad = null;
            Load(firstScene);
        }

        // The old scene's objects and their coroutines are gone; statics survive.
        static void Load(string name)
        {
            objects.Clear();
            routines.Clear();
            scene = name;
            buildScene(name);
        }

        internal static GameObject Create(string name, float width, float height, float x, float y, float z)
        {
            var created = new GameObject(name, width, height);
            created.transform.position = new Vector3(x, y, z);
            objects.Add(created);
            return created;
        }

        // One frame: Start for new scripts, the click's OnMouseDown, Update, the coroutines, OnGUI; then time moves on and a loaded level replaces the scene.
        internal static void Frame(GameObject clicked)
        {
            var scripts = new List<MonoBehaviour>();
            foreach (GameObject o in objects)
                foreach (Component c in o.components)
                    if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
            foreach (MonoBehaviour s in scripts)
                if (!s.started)
                {
                    s.started = true;
                    Send(s, "Start");
                }
            // OnMouseDown goes to the clicked object's scripts with no Collider or hit test; Unity
            // sends it only to an object whose Collider is under the pointer.
            if (clicked != null)
                foreach (Component c in clicked.components)
                    if (c is MonoBehaviour) Send((MonoBehaviour)c, "OnMouseDown");
            foreach (MonoBehaviour s in scripts) Send(s, "Update");
            foreach (Routine r in routines.ToArray())
                if (!r.done && frame >= r.wakeFrame && Time.time >= r.wakeTime) Advance(r);
            routines.RemoveAll(r => r.done);
            GUI.boxes.Clear();
            GUI.buttons.Clear();
            foreach (MonoBehaviour s in scripts) Send(s, "OnGUI");
            Input.escapeBefore = Input.escape;
            Input.escape = Input.mouse = false;
            GUI.pressed = null;
            Time.time += step * Time.timeScale;
            frame++;
            if (Application.levelToLoad != null)
            {
                string level = Application.levelToLoad;
                Application.levelToLoad = null;
                Load(level);
            }
        }

        internal static void StartCoroutine(IEnumerator steps)
        {
            var routine = new Routine { steps = steps };
            routines.Add(routine);
            Advance(routine);
        }

        // Runs a coroutine to its next yield: null waits a frame, WaitForSeconds until game time has passed.
        static void Advance(Routine r)
        {
            try
            {
                r.done = !r.steps.MoveNext();
            }
            catch (Exception e)
            {
                r.done = true;
                Console.WriteLine("Exception: " + e);
                return;
            }
            if (r.done) return;
            var wait = r.steps.Current as WaitForSeconds;
            r.wakeTime = wait == null ? float.MinValue : Time.time + wait.seconds;
            r.wakeFrame = frame + 1;
        }

        // Unity's messages: a script's method of that name, public or not; one that returns IEnumerator runs as a coroutine.
        static void Send(MonoBehaviour script, string message)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method == null) return;
            object result;
            try
            {
                result = method.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("Exception: " + e.InnerException);
                return;
            }
            if (result is IEnumerator) script.StartCoroutine((IEnumerator)result);
        }
    }
}
