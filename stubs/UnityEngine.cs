// A plain stand-in for the Unity engine, which cannot run here: only the members that the scripts, the
// example and the tests call, doing the real work, with System.Numerics for the maths.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        readonly List<IEnumerator> routines = new List<IEnumerator>();

        /// <summary>Runs the routine up to its first yield; the frames go on with it once its wait is over.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) routines.Add(routine);
        }

        /// <summary>The engine's part: each script's own Start, once, before its first frame.</summary>
        public static void Begin(params MonoBehaviour[] scripts)
        {
            foreach (var script in scripts) script.Call("Start");
        }

        /// <summary>The engine's part: one frame, Update on each script, then each routine whose wait is over,
        /// then the clock moves on.</summary>
        public static void Frame(float deltaTime, params MonoBehaviour[] scripts)
        {
            Time.deltaTime = deltaTime;
            foreach (var script in scripts) script.Call("Update");
            foreach (var script in scripts)
                foreach (var routine in script.routines.ToArray())
                    if (((WaitForSeconds)routine.Current).end <= Time.time && !routine.MoveNext()) script.routines.Remove(routine);
            Time.time += deltaTime;
        }

        void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Identity;

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(float x, float y, float z)
        {
            position += Vector3.Transform(new Vector3(x, y, z), rotation);
        }

        /// <summary>Turns by degrees about z, then x, then y: the object's own axes, or the world's.</summary>
        public void Rotate(float x, float y, float z, Space relativeTo = Space.Self)
        {
            const float radians = MathF.PI / 180;
            var turn = Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians);
            rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
        }
    }

    public enum Space { World, Self }

    public enum KeyCode { W, S, D, A, Space }

    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), heldBefore = new HashSet<string>();

        /// <summary>The host's part: the keys held in the coming frame, by Unity's names ("w", "space", "up", ...).</summary>
        public static void Hold(params string[] names)
        {
            heldBefore = held;
            held = new HashSet<string>(names);
        }

        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKey(KeyCode key) => held.Contains(Name(key));
        public static bool GetKeyDown(KeyCode key) => GetKey(key) && !heldBefore.Contains(Name(key));
        public static bool GetKeyUp(KeyCode key) => heldBefore.Contains(Name(key)) && !GetKey(key);

        static string Name(KeyCode key) => key.ToString().ToLowerInvariant();
    }

    public static class Time
    {
        /// <summary>The length of the current frame, in seconds.</summary>
        public static float deltaTime { get; internal set; }
        internal static float time;
    }

    public class WaitForSeconds
    {
        internal readonly float end;

        public WaitForSeconds(float seconds)
        {
            end = Time.time + seconds;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
