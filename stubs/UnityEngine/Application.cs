// Stand-in for the Unity engine's Application, Time and Input, and for the engine's frame loop: the host
// registers its scenes, holds input axes and runs frames. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();

        static readonly List<(MonoBehaviour target, string method, float due)> invokes =
            new List<(MonoBehaviour target, string method, float due)>();

        static float clock;

        static string pendingLevel;

        static float pendingDelay;

        public static string loadedLevelName { get; private set; } = string.Empty;

        /// <summary>
        /// Set by Quit: the host ends its loop.
        /// </summary>
        public static bool quitRequested { get; private set; }

        /// <summary>
        /// For the host: the code that builds the scene of that name.
        /// </summary>
        public static void RegisterLevel(string name, Action build)
        {
            levels[name] = build;
        }

        /// <summary>
        /// Loads the level at the end of the current frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            pendingLevel = name;
            pendingDelay = 0f;
        }

        /// <summary>
        /// Loads the level after one second of frames; the current scene runs meanwhile.
        /// </summary>
        public static void LoadLevelAsync(string name)
        {
            pendingLevel = name;
            pendingDelay = 1f;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("[Application] OpenURL " + url);
        }

        public static void Quit()
        {
            quitRequested = true;
            Console.WriteLine("[Application] Quit");
        }

        internal static void Schedule(MonoBehaviour target, string method, float seconds)
        {
            invokes.Add((target, method, clock + seconds));
        }

        /// <summary>
        /// For the host: runs one frame of the given length: pending Starts, Updates, due Invokes,
        /// then a pending level load.
        /// </summary>
        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds;
            clock += seconds;
            MonoBehaviour[] live = GameObject.ActiveObjects()
                .SelectMany(o => o.GetComponents<MonoBehaviour>())
                .Where(b => b.enabled)
                .ToArray();
            foreach (MonoBehaviour behaviour in live.Where(b => !b.started))
            {
                behaviour.started = true;
                Object.Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in live.Where(b => !b.destroyed))
            {
                Object.Call(behaviour, "Update");
            }
            foreach (var invoke in invokes.Where(i => i.due <= clock).ToArray())
            {
                invokes.Remove(invoke);
                if (!invoke.target.destroyed)
                {
                    Object.Call(invoke.target, invoke.method);
                }
            }
            if (pendingLevel != null && (pendingDelay -= seconds) <= 0f)
            {
                Load(pendingLevel);
            }
        }

        static void Load(string name)
        {
            pendingLevel = null;
            foreach (GameObject root in GameObject.roots.Where(r => !r.kept).ToArray())
            {
                Object.Destroy(root);
            }
            loadedLevelName = name;
            if (levels.TryGetValue(name, out Action build))
            {
                build();
            }
            Console.WriteLine("[Application] loaded level " + name);
        }
    }

    public static class Time
    {
        /// <summary>
        /// The length of the frame being run, in seconds.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            return axes.TryGetValue(axisName, out float value) ? value : 0f;
        }

        /// <summary>
        /// For the host: holds the axis at that value until it is set again.
        /// </summary>
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }
    }
}
