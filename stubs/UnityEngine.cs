// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.Analytics and
// UnityEngine.Timeline): only the members that this project's scripts call, so that they build and
// run outside Unity. The frame loop that Unity runs is EngineLoop, in EngineLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        public Transform transform;
        private bool active = true;
        private List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            this.transform = this.AddComponent<Transform>();
        }

        public bool activeSelf
        {
            get { return this.active; }
        }

        /// <summary>
        /// Deactivating an object stops the coroutines of its scripts, as the engine does.
        /// </summary>
        public void SetActive(bool value)
        {
            this.active = value;
            if (!value)
            {
                foreach (Component component in this.components)
                {
                    if (component is MonoBehaviour)
                    {
                        ((MonoBehaviour)component).StopAllCoroutines();
                    }
                }
            }
        }

        /// <summary>
        /// A script added to an active object is awoken at once and joins the loop.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            this.components.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null)
            {
                EngineLoop.behaviours.Add(behaviour);
                if (this.active)
                {
                    behaviour.Call("Awake");
                }
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in this.components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return this.gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return this.gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Transform parent;
    }

    /// <summary>
    /// Keeps each trigger and bool that was set, in order, so that a reader can see them.
    /// </summary>
    public class Animator : Component
    {
        public List<string> triggers = new List<string>();
        public Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetTrigger(string name)
        {
            this.triggers.Add(name);
        }

        public void SetBool(string name, bool value)
        {
            this.bools[name] = value;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>>();

        /// <summary>
        /// Runs the routine to its first yield at once; the loop resumes it after that.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine();
            coroutine.routine = routine;
            this.coroutines.Add(coroutine);
            this.Resume(coroutine);
            return coroutine;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            this.coroutines.RemoveAll(coroutine => coroutine.routine == routine);
        }

        public void StopAllCoroutines()
        {
            this.coroutines.Clear();
        }

        public void Invoke(string methodName, float time)
        {
            this.invokes.Add(new KeyValuePair<string, float>(methodName, Time.time + time));
        }

        /// <summary>
        /// A yield of null or WaitForFixedUpdate waits for the next step, WaitForSeconds until
        /// Time.time has passed it.
        /// </summary>
        internal void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                this.coroutines.Remove(coroutine);
                return;
            }
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.afterStep = EngineLoop.steps;
            coroutine.resumeAt = wait != null ? Time.time + wait.seconds : 0f;
        }

        /// <summary>
        /// Calls the script's own method of that name, public or private, when it has one.
        /// </summary>
        internal void Call(string methodName, params object[] arguments)
        {
            MethodInfo method = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, arguments);
            }
        }
    }

    public sealed class Coroutine
    {
        internal IEnumerator routine;
        internal int afterStep;
        internal float resumeAt;
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForFixedUpdate
    {
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static bool operator ==(Vector3 a, Vector3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(Vector3 a, Vector3 b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Vector3 && this == (Vector3)other;
        }

        public override int GetHashCode()
        {
            return this.x.GetHashCode() ^ this.y.GetHashCode() ^ this.z.GetHashCode();
        }

        /// <summary>
        /// Moves at most maxDistanceDelta towards target, landing on it exactly when it is closer.
        /// </summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x;
            float dy = target.y - current.y;
            float dz = target.z - current.z;
            float distance = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
            if (distance <= maxDistanceDelta)
            {
                return target;
            }
            float step = maxDistanceDelta / distance;
            return new Vector3(current.x + dx * step, current.y + dy * step, current.z + dz * step);
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Random
    {
        private static System.Random generator = new System.Random();

        /// <summary>
        /// The upper bound is excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Game time in seconds, advanced by EngineLoop.
        /// </summary>
        public static float time { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    /// <summary>
    /// Kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is string ? (string)value : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    /// <summary>
    /// Loads from the Resources folder of the build output, by path without extension.
    /// </summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string name = Path.GetFileName(path);
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, name + ".*").Length == 0)
            {
                return null;
            }
            T asset = new T();
            asset.name = name;
            return asset;
        }

        /// <summary>
        /// Nothing is held in memory here, so there is nothing to free.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
        }
    }

    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class RawImage : Component
    {
        public Texture texture;
    }

    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            Console.WriteLine("Analytics: " + customEventName);
        }
    }
}

namespace UnityEngine.Timeline
{
    /// <summary>
    /// A namespace only reaches another assembly through a type; this one carries it.
    /// </summary>
    internal class Placeholder
    {
    }
}
