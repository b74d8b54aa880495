// A plain stand-in for the Unity engine, not Unity itself: only the members that the game's
// scripts (src/) and the example host (example/) call, written from those callers. The host
// builds the scenes, runs the frames and sets Time, Input and the scene list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// The rotation argument is ignored and components are shallow-copied, so fields pointing
        /// at the original's own objects still point there, where Unity points them at the copy.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject;
            var copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            copy.SetActive(source.activeSelf);
            foreach (var component in source.components)
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            return copy as T;
        }

        public static void Destroy(Object obj, float t = 0)
        {
            var gameObject = (GameObject)obj;
            // With no delay the object leaves the scene at once, within the calling frame; Unity
            // destroys it only after the current Update loop.
            if (t <= 0) SceneManager.objects.Remove(gameObject);
            else gameObject.destroyTime = Time.time + t;
        }
    }

    public class GameObject : Object
    {
        public readonly Transform transform = new Transform();
        internal readonly List<Component> components = new List<Component>();
        // Host side: the game time at which a delayed Destroy takes the object out of the scene.
        public float destroyTime = float.PositiveInfinity;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes; no OnEnable or OnDisable is sent as in Unity.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToList())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A message with no receiver is silently skipped here, whereas Unity logs an error
                // by default.
                method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform
    {
        public Vector3 position;
        public void Translate(Vector3 translation) => position += translation;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static float Distance(Vector2 a, Vector2 b) => MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black => new Color(0, 0, 0, 1);
        public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1);
    }

    public enum KeyCode { A, D, Escape, Mouse1 }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class Input
    {
        // Host side: the keys and mouse buttons held down, those let go this frame and the
        // pointer, in screen pixels.
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyUp(KeyCode key) => released.Contains(key);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        /// <summary>
        /// Values live only in memory for the process, unlike Unity, which saves them.
        /// </summary>
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application
    {
        public static event Action quitting;
        /// <summary>
        /// Only the event is raised; the process keeps running, unlike a Unity player, which exits.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class SpriteRenderer : Component
    {
        public bool flipX;
        public Color color;
    }

    public class Camera : Behaviour
    {
        // An orthographic camera at the origin showing orthographicSize units above and below the
        // centre of a pixelWidth by pixelHeight screen.
        public static Camera main = new Camera();
        public float orthographicSize = 5;
        public int pixelWidth = 1920, pixelHeight = 1080;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = 2 * orthographicSize / pixelHeight;
            return new Vector3((position.x - pixelWidth / 2f) * unit, (position.y - pixelHeight / 2f) * unit, position.z);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Host side: the objects of the loaded scene and the scene that a script asked for.
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static string requested;
        public static void LoadScene(string sceneName) => requested = sceneName;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() => listeners.ForEach(call => call());
    }
}

namespace UnityEngine.UI
{
    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }
}
