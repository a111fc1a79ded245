// Stand-in for the Unity engine (not Unity itself): game objects, their components and the loaded scene.
// The scene's art and layout are not here, so GameObject.Find makes a blank placeholder the first
// time a name is asked for; the host gives placeholders their box sizes and places.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        static readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
        /// <summary>The sounds started or stopped since the host last read them.</summary>
        public static readonly List<string> sounds = new List<string>();

        readonly Dictionary<Type, Component> components = new Dictionary<Type, Component>();
        bool active = true;

        public string name { get; }
        public Transform transform { get; }
        public bool activeInHierarchy => active;

        public GameObject(string name)
        {
            this.name = name;
            transform = Add(new Transform());
            Add(new UI.Text());
            Add(new AudioSource());
            Add(new BoxCollider2D());
        }

        T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            components[typeof(T)] = component;
            return component;
        }

        public static GameObject Find(string name)
        {
            if (!scene.TryGetValue(name, out GameObject found))
            {
                found = new GameObject(name);
                scene[name] = found;
            }
            return found;
        }

        /// <summary>Every object of the loaded scene, in the order they were first asked for.</summary>
        public static IEnumerable<GameObject> All => scene.Values;

        /// <summary>Drops the loaded scene's objects, as loading another scene does.</summary>
        public static void UnloadScene()
        {
            scene.Clear();
            sounds.Clear();
        }

        public T GetComponent<T>() where T : Component => components.TryGetValue(typeof(T), out Component c) ? (T)c : null;

        public void SetActive(bool value)
        {
            active = value;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class BoxCollider2D : Component
    {
        /// <summary>The box's width and height around the object's position.</summary>
        public Vector2 size;

        public bool IsTouching(BoxCollider2D other)
        {
            if (!gameObject.activeInHierarchy || !other.gameObject.activeInHierarchy) return false;
            Vector3 a = gameObject.transform.position, b = other.gameObject.transform.position;
            return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2f && Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2f;
        }
    }

    public class AudioSource : Component
    {
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            GameObject.sounds.Add("sound " + gameObject.name);
        }

        public void Stop()
        {
            if (!isPlaying) return;
            isPlaying = false;
            GameObject.sounds.Add("sound stopped " + gameObject.name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Color color = Color.white;
        public int fontSize;
        public FontStyle fontStyle;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for, loaded by the host at the end of the frame; -1 when none.</summary>
        public static int pendingScene = -1;

        public static void LoadScene(int sceneBuildIndex) => pendingScene = sceneBuildIndex;
    }
}
