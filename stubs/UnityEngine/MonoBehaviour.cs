// Stand-in for the Unity engine: behaviours, their messages and their coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        class Routine
        {
            public IEnumerator body;
            public int yieldedInFrame;
            public double resumeAt;
            public bool stopped;
        }

        internal bool started;
        readonly List<Routine> routines = new List<Routine>();

        /// <summary>Runs the body at once up to its first yield.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Routine r = new Routine { body = routine };
            routines.Add(r);
            Step(r);
        }

        public void StopAllCoroutines()
        {
            foreach (Routine r in routines)
                r.stopped = true;
            routines.Clear();
        }

        void Step(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            r.yieldedInFrame = Engine.frame;
            r.resumeAt = r.body.Current is WaitForSeconds wait ? Engine.now + wait.seconds : 0;
        }

        /// <summary>Resumes, on a later frame, each coroutine whose wait is over.</summary>
        internal void Resume()
        {
            foreach (Routine r in routines.ToArray())
                if (!r.stopped && gameObject.activeSelf && Engine.frame > r.yieldedInFrame && Engine.now + 1e-6 >= r.resumeAt)
                    Step(r);
        }

        /// <summary>Calls the message by name, private or not, as the engine does.</summary>
        internal void Send(string message)
        {
            if (!gameObject.activeSelf)
                return;
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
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
