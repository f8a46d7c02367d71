// Stand-in for Unity (UnityEngine): the objects, components and assets that the game's scripts use.
// Not Unity: a plain model of a scene's objects, with sounds "played" by printing their clip's name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Texture : Object { }

    public class AudioClip : Object
    {
        public float length;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform;
        public Renderer renderer;
        public AudioSource audio;
        public GameObject gameObject { get { return this; } }

        internal GameObject(string name, float width, float height)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            // Every object here gets a Renderer and an AudioSource, so renderer and audio are
            // never null, unlike Unity, where they are null when none is attached.
            renderer = (Renderer)AddComponent(typeof(Renderer));
            renderer.bounds.size = new Vector3(width, height, 0);
            audio = (AudioSource)AddComponent(typeof(AudioSource));
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.name == name);
        }

        // As the Inspector would wire it: every public Texture, AudioClip or GUISkin field left empty gets a blank placeholder named after the field.
        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(component) != null) continue;
                if (field.FieldType == typeof(Texture)) field.SetValue(component, new Texture { name = field.Name });
                else if (field.FieldType == typeof(AudioClip)) field.SetValue(component, new AudioClip { name = field.Name });
                else if (field.FieldType == typeof(GUISkin)) field.SetValue(component, new GUISkin { name = field.Name });
            }
            components.Add(component);
            if (component is Camera) Camera.main = component as Camera;
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public struct Bounds
    {
        public Vector3 size;
    }

    public class Renderer : Component
    {
        /// <summary>
        /// Bounds keep the size given at creation and ignore localScale, unlike Unity, where a
        /// renderer's bounds follow the object's scale.
        /// </summary>
        public Bounds bounds;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;

        public void Play()
        {
            Console.WriteLine("sound: " + (clip == null ? "none" : clip.name));
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            // Coroutines here belong to no object and end only when finished or when a scene
            // loads, unlike Unity, which stops them with their object.
            Engine.StartCoroutine(routine);
        }
    }

    // An orthographic camera at the origin showing a world rectangle 10 units high across the whole screen.
    public class Camera : Component
    {
        public static Camera main;
        public float orthographicSize = 5;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float height = orthographicSize * 2, width = height * Screen.width / Screen.height;
            return new Vector3((position.x / Screen.width - 0.5f) * width, (position.y / Screen.height - 0.5f) * height, position.z);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
