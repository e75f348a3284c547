// Stand-in for the Unity engine's core: the loaded scene, its objects and components, and the
// host's frame loop. Not the engine; only the members the scripts in src/ call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>The first T on an active GameObject of the loaded scene, else null.</summary>
        public static T FindObjectOfType<T>() where T : class
        {
            foreach (GameObject gameObject in Engine.scene)
            {
                T found = gameObject.activeSelf ? gameObject.GetComponent<T>() : null;
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>The new object joins the loaded scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.scene.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }

            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        private readonly List<(IEnumerator routine, int frame, float time, float seconds)> waiting =
            new List<(IEnumerator routine, int frame, float time, float seconds)>();

        /// <summary>Runs the routine up to its first yield at once; Engine.Step resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                float seconds = routine.Current is WaitForSeconds wait ? wait.seconds : 0f;
                waiting.Add((routine, Engine.frame, Time.time, seconds));
            }
        }

        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, null);
        }

        /// <summary>
        /// Resumes each routine that yielded in an earlier frame and has waited its seconds, while this
        /// object's scene stays loaded.
        /// </summary>
        internal void Resume()
        {
            foreach (var entry in waiting.ToArray())
            {
                if (entry.frame < Engine.frame && Time.time - entry.time >= entry.seconds
                    && Engine.scene.Contains(gameObject))
                {
                    waiting.Remove(entry);
                    StartCoroutine(entry.routine);
                }
            }
        }
    }

    /// <summary>The host's part: one call of Step is one frame.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static int frame;

        public static void Step(float deltaTime)
        {
            frame++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }

            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Call("Update");
            }

            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Resume();
            }
        }

        /// <summary>
        /// The behaviours on active objects of the loaded scene, each checked as it is reached, since a
        /// call before it may have loaded another scene.
        /// </summary>
        private static IEnumerable<MonoBehaviour> Behaviours()
        {
            foreach (GameObject gameObject in scene.ToArray())
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    if (component is MonoBehaviour behaviour && gameObject.activeSelf && scene.Contains(gameObject))
                    {
                        yield return behaviour;
                    }
                }
            }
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

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        /// <summary>Game time in seconds, advanced by each Engine.Step.</summary>
        public static float time { get; internal set; }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : value > 1f ? 1f : value;
        }
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }
}
