// Stand-in for the Unity engine: the player loop, the clock and scene loading, driven by the host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>The host's side of the stand-in: it registers the scenes and runs the frames.</summary>
    public static class Engine
    {
        const double FixedStep = 0.02;
        static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string sceneName = "";
        internal static int pendingScene = -1;
        internal static int frame;
        internal static double now;
        static double fixedNow;

        /// <summary>The objects of the loaded scene.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>The builder creates the scene's objects and wires their fields.</summary>
        public static void RegisterScene(int buildIndex, string name, Action build)
        {
            scenes[buildIndex] = (name, build);
        }

        /// <summary>One frame of dt seconds: Start, fixed steps, Update, coroutines, scene load.</summary>
        public static void Frame(float dt)
        {
            frame++;
            now += dt;
            MonoBehaviour[] behaviours = objects.SelectMany(o => o.Behaviours()).ToArray();
            foreach (MonoBehaviour b in behaviours)
                if (!b.started && b.gameObject.activeSelf)
                {
                    b.started = true;
                    b.Send("Start");
                }
            Time.deltaTime = (float)FixedStep;
            while (fixedNow + FixedStep <= now + 1e-6)
            {
                fixedNow += FixedStep;
                foreach (MonoBehaviour b in behaviours)
                    b.Send("FixedUpdate");
            }
            Time.deltaTime = dt;
            foreach (MonoBehaviour b in behaviours)
                b.Send("Update");
            foreach (MonoBehaviour b in behaviours)
                b.Resume();
            if (pendingScene >= 0)
            {
                (string name, Action build) scene = scenes[pendingScene];
                pendingScene = -1;
                objects.Clear();
                sceneName = scene.name;
                scene.build();
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.sceneName };
        }

        /// <summary>Loads at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pendingScene = sceneBuildIndex;
        }
    }
}
