// Stand-in for the Unity engine's own part (not Unity itself): the loaded scene's objects, the frame
// loop, delayed destroys, triggers, and the static services the scripts call. The scenes are built
// by the host program (player/), which sets Engine.buildScene.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Unscaled seconds that one frame lasts.</summary>
        public const float step = 0.02f;

        /// <summary>Builds the named scene from new objects; false for a name it does not know.</summary>
        public static Func<string, bool> buildScene;
        public static bool quitRequested;
        internal static string sceneToLoad;
        internal static List<GameObject> objects = new List<GameObject>();
        static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();

        /// <summary>The components of that type still in the loaded scene, in the order they were made.</summary>
        public static IEnumerable<T> Find<T>() => objects.ToList().SelectMany(o => o.components).OfType<T>();

        /// <summary>
        /// One frame: Start for each script on a shown object that has not started, then Update for
        /// each started one; game time moves on and due destroys run. A scene asked for by
        /// LoadScene is built at the end. Returns whether a scene was loaded.
        /// </summary>
        public static bool Frame()
        {
            var scripts = Find<MonoBehaviour>().ToList();
            foreach (var script in scripts)
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            foreach (var script in scripts)
                if (Runs(script) && script.started) Call(script, "Update");
            Time.time += step * Time.timeScale;
            foreach (var due in destroys.Where(d => d.due <= Time.time).ToList())
            {
                destroys.Remove(due);
                Remove(due.obj);
            }
            if (sceneToLoad == null) return false;
            var name = sceneToLoad;
            sceneToLoad = null;
            var old = objects;
            objects = new List<GameObject>();
            if (!buildScene(name))
            {
                objects = old;
                Debug.LogError($"Scene '{name}' is not in the build and was not loaded");
                return false;
            }
            old.ForEach(Remove);
            destroys.Clear();
            return true;
        }

        static bool Runs(MonoBehaviour script) => script && script.enabled && script.gameObject.activeInHierarchy;

        /// <summary>
        /// Calls a script's method by name, private ones too, as Unity does. An exception is logged
        /// and the game goes on. False when the script has no such method.
        /// </summary>
        public static bool Call(MonoBehaviour script, string method, params object[] args)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                args.Select(a => a.GetType()).ToArray());
            if (found == null) return false;
            try
            {
                found.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError($"{e.InnerException.GetType().Name}: {e.InnerException.Message}");
            }
            return true;
        }

        /// <summary>What the physics does when a collider enters or leaves the object's trigger.</summary>
        public static bool Trigger(GameObject target, string message, Collider other)
        {
            var handled = false;
            foreach (var script in target.components.OfType<MonoBehaviour>().ToList()) handled |= Call(script, message, other);
            return handled;
        }

        internal static void DestroyLater(Object obj, float seconds) => destroys.Add((obj, Time.time + seconds));

        static void Remove(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            else if (obj is Component component) component.gameObject.components.Remove(component);
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>Scaled game time since the start.</summary>
        public static float time { get; internal set; }
    }

    public static class Application
    {
        /// <summary>No browser here: prints the address.</summary>
        public static void OpenURL(string url) => Console.WriteLine("Opening " + url);

        /// <summary>Prints, and the host program ends.</summary>
        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            Engine.quitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public static class Mathf
    {
        public static int Max(int a, int b) => Math.Max(a, b);
    }

    /// <summary>Kept in playerprefs.txt in the working directory: read at first use, written at each change.</summary>
    public static class PlayerPrefs
    {
        const string file = "playerprefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        /// <summary>Every saved key, for the host program.</summary>
        public static IReadOnlyDictionary<string, int> saved => Values;

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            // The menu saves the clamped lives every frame; an unchanged value needs no write.
            if (Values.TryGetValue(key, out var old) && old == value) return;
            values[key] = value;
            File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }

        public static void DeleteAll()
        {
            values = new Dictionary<string, int>();
            File.Delete(file);
        }
    }
}
