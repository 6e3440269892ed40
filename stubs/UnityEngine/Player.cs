// Stand-in for the Unity player loop: builds scenes from a table that the caller hands in, and
// runs their scripts' Start, FixedUpdate, OnCollisionEnter, OnMouseDrag and Update frame by frame,
// and OnDestroy when the next scene loads. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        public const float frame = 0.02f;
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static float time;
        public static Vector3 mouse = new Vector3(400, 300, 0);
        internal static GameObject held;
        static Vector3 dragStep;
        internal static string next;
        internal static readonly List<Object> doomed = new List<Object>();
        static readonly List<GameObject[]> contacts = new List<GameObject[]>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // Every object goes, its started scripts get OnDestroy, the clock restarts at 0 and the
        // table builds the scene; false for a name the table lacks.
        public static bool Load(string scene)
        {
            if (!scenes.TryGetValue(scene, out var build)) return false;
            foreach (var s in started) Call(s, "OnDestroy");
            objects.Clear();
            started.Clear();
            doomed.Clear();
            contacts.Clear();
            time = 0;
            build();
            return true;
        }

        public static void Frame()
        {
            foreach (var s in Scripts(objects)) if (started.Add(s)) Call(s, "Start");
            foreach (var s in Scripts(objects)) Call(s, "FixedUpdate");
            foreach (var o in objects.ToArray()) o.GetComponent<Rigidbody>()?.Step();
            foreach (var pair in contacts)
                for (int i = 0; i < 2; i++)
                    foreach (var s in Scripts(new[] { pair[i] })) Call(s, "OnCollisionEnter", new Collision(pair[1 - i]));
            contacts.Clear();
            // As in Unity, mouse events come after the physics step, so a drag on a scene's first
            // frame is measured from the mouse position that FixedUpdate saw.
            if (held != null)
            {
                mouse += dragStep;
                if (objects.Contains(held)) foreach (var s in Scripts(new[] { held })) Call(s, "OnMouseDrag");
            }
            foreach (var s in Scripts(objects)) Call(s, "Update");
            foreach (var o in doomed) objects.Remove(o as GameObject);
            doomed.Clear();
            time += frame;
            if (next != null)
            {
                string scene = next;
                next = null;
                Load(scene);
            }
        }

        // Holds the mouse on the object and moves it in 10 equal steps, one a frame, then lets go
        // for one frame.
        public static void Drag(GameObject target, float dx, float dy)
        {
            held = target;
            dragStep = new Vector3(dx / 10, dy / 10, 0);
            for (int i = 0; i < 10; i++) Frame();
            held = null;
            Frame();
        }

        // The two objects touch in the next frame's physics step.
        public static void Touch(GameObject a, GameObject b)
        {
            contacts.Add(new[] { a, b });
            Frame();
        }

        static MonoBehaviour[] Scripts(IEnumerable<GameObject> from)
        {
            return from.ToArray().SelectMany(o => o.Scripts()).ToArray();
        }

        static void Call(MonoBehaviour script, string message, params object[] args)
        {
            var key = (script.GetType(), message);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, args);
        }
    }
}
