// Stand-in for the Unity engine's frame loop, stepped by the example and the tests on game time:
// Start once before a script's first step, then every fixed step of 0.02 s FixedUpdate, Update,
// the coroutines that are due and the Invokes that are due; and OnApplicationPause on request.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public const float FixedDeltaTime = 0.02f;
        internal static int steps;
        internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

        /// <summary>
        /// Forgets every script and starts game time again, for a new scene.
        /// </summary>
        public static void Clear()
        {
            behaviours.Clear();
            steps = 0;
            Time.time = 0f;
        }

        public static void Step()
        {
            MonoBehaviour[] scripts = behaviours.ToArray();
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    script.Call("Start");
                }
            }
            steps++;
            Time.time = steps * FixedDeltaTime;
            foreach (MonoBehaviour script in scripts)
            {
                if (script.gameObject.activeSelf)
                {
                    script.Call("FixedUpdate");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.gameObject.activeSelf)
                {
                    script.Call("Update");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                foreach (Coroutine coroutine in script.coroutines.ToArray())
                {
                    if (script.coroutines.Contains(coroutine) && steps > coroutine.afterStep && Time.time >= coroutine.resumeAt)
                    {
                        script.Resume(coroutine);
                    }
                }
                foreach (KeyValuePair<string, float> invoke in script.invokes.ToArray())
                {
                    if (Time.time >= invoke.Value)
                    {
                        script.invokes.Remove(invoke);
                        script.Call(invoke.Key);
                    }
                }
            }
        }

        public static void Run(float seconds)
        {
            int count = (int)Math.Round(seconds / FixedDeltaTime);
            for (int i = 0; i < count; i++)
            {
                Step();
            }
        }

        public static void SendApplicationPause(bool pauseStatus)
        {
            foreach (MonoBehaviour script in behaviours.ToArray())
            {
                if (script.gameObject.activeSelf)
                {
                    script.Call("OnApplicationPause", pauseStatus);
                }
            }
        }
    }
}
