// Stand-in of the Unity engine: the player loop that the host drives (build list, scene loads, frames,
// coroutines, input) and the static engine classes that the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// The host's side of the engine. A frame runs Update, steps the coroutines, runs OnGUI and then
    /// applies a load asked for during the frame, as Unity loads at the end of a frame.
    /// </summary>
    public static class Player
    {
        const int FramesPerSecond = 60;

        static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static int pendingLoad = -1;
        static int frame;
        static Vector3? click;
        static KeyCode? keyUp;
        internal static int loadedLevel = -1;
        static float time;

        /// <summary>The controls of the last OnGUI: kind, rect and style, whose background shows now.</summary>
        public static readonly List<(string kind, Rect rect, GUIStyle style)> Controls = new List<(string kind, Rect rect, GUIStyle style)>();

        public static bool Quitting { get; set; }

        public static string Scene => scenes[loadedLevel].name;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Adds a scene to the build list; its index is the one LoadLevel(int) uses.</summary>
        public static void AddScene(string name, Action build)
        {
            scenes.Add((name, build));
        }

        /// <summary>Loads a scene at once; false when it is not in the build list.</summary>
        public static bool Load(string name)
        {
            int index = IndexOf(name);
            if (index >= 0)
            {
                Apply(index);
            }
            return index >= 0;
        }

        /// <summary>A left click at a screen point (origin bottom-left) for the next frame.</summary>
        public static void Click(float x, float y)
        {
            click = new Vector3(x, y, 0f);
        }

        /// <summary>A key released in the next frame.</summary>
        public static void KeyUp(KeyCode key)
        {
            keyUp = key;
        }

        /// <summary>Runs frames until no coroutine is left, ten seconds at the most, or until Quit.</summary>
        public static void RunUntilIdle()
        {
            for (int i = 0; i < 10 * FramesPerSecond && !Quitting; i++)
            {
                if (!Frame() && routines.Count == 0)
                {
                    return;
                }
            }
        }

        /// <summary>Runs one frame; true when it ended in a scene load.</summary>
        public static bool Frame()
        {
            frame++;
            Input.mouseDown = click.HasValue;
            Input.mousePosition = click ?? Input.mousePosition;
            Input.keyUp = keyUp;
            click = null;
            keyUp = null;
            foreach (MonoBehaviour behaviour in Components<MonoBehaviour>())
            {
                Send(behaviour, "Update");
            }
            foreach (Routine routine in routines.ToList())
            {
                if (routine.frame < frame && time >= routine.resumeAt && (routine.www == null || routine.www.isDone) && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
            Controls.Clear();
            foreach (MonoBehaviour behaviour in Components<MonoBehaviour>())
            {
                GUI.matrix = Matrix4x4.identity;
                Send(behaviour, "OnGUI");
            }
            time += Time.timeScale / FramesPerSecond;
            Input.mouseDown = false;
            Input.keyUp = null;
            Thread.Sleep(1000 / FramesPerSecond);
            if (pendingLoad < 0)
            {
                return false;
            }
            Apply(pendingLoad);
            return true;
        }

        internal static int IndexOf(string name)
        {
            return scenes.FindIndex(s => s.name == name);
        }

        internal static void Request(int index)
        {
            pendingLoad = index;
        }

        /// <summary>The components of a type on active objects, in scene order.</summary>
        internal static List<T> Components<T>()
        {
            return objects.Where(o => o.active).SelectMany(o => o.components.OfType<T>()).ToList();
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            Routine routine = new Routine { body = body };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        /// <summary>
        /// Drops the old objects and coroutines, builds the scene, then calls Awake on every behaviour
        /// of an active object, then Start, run as a coroutine where it returns one.
        /// </summary>
        static void Apply(int index)
        {
            pendingLoad = -1;
            objects.Clear();
            routines.Clear();
            loadedLevel = index;
            Console.WriteLine("[scene] load " + scenes[index].name);
            scenes[index].build();
            List<MonoBehaviour> behaviours = Components<MonoBehaviour>();
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Send(behaviour, "Awake");
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Send(behaviour, "Start") is IEnumerator body)
                {
                    StartCoroutine(body);
                }
            }
        }

        /// <summary>Calls a message by name, whatever its access, as Unity does.</summary>
        static object Send(MonoBehaviour behaviour, string message)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
            MethodInfo method = behaviour.GetType().GetMethod(message, flags, null, Type.EmptyTypes, null);
            return method == null ? null : method.Invoke(behaviour, null);
        }

        /// <summary>Runs a coroutine to its next yield and notes what it waits for; false when it ended.</summary>
        static bool Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return false;
            }
            routine.frame = frame;
            routine.www = routine.body.Current as WWW;
            routine.resumeAt = routine.body.Current is WaitForSeconds wait ? time + wait.seconds : 0f;
            return true;
        }

        class Routine
        {
            public IEnumerator body;
            public int frame;
            public float resumeAt;
            public WWW www;
        }
    }

    public static class Application
    {
        public static int loadedLevel => Player.loadedLevel;

        public static void LoadLevel(int index)
        {
            Player.Request(index);
        }

        public static void LoadLevel(string name)
        {
            Player.Request(Player.IndexOf(name));
        }

        public static void Quit()
        {
            Console.WriteLine("[quit]");
            Player.Quitting = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("[open] " + url);
        }
    }

    public enum KeyCode
    {
        Escape = 27,
    }

    public static class Input
    {
        internal static bool mouseDown;
        internal static KeyCode? keyUp;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return keyUp == key;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width => 960;

        public static int height => 640;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("[log] " + message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { name = Player.Scene };
        }

        public static void LoadScene(string sceneName)
        {
            Application.LoadLevel(sceneName);
        }
    }
}
