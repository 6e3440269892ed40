// Stand-in for Unity's value types and static helpers (UnityEngine): Vector3, Mathf, Random,
// Time, Input, Debug, Application and PlayerPrefs, with only the members that src/ calls.
// Not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 ClampMagnitude(Vector3 vector, float maxLength)
        {
            float m = vector.magnitude;
            return m > maxLength ? vector * (maxLength / m) : vector;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public static class Mathf
    {
        public static float Round(float f) => (float)Math.Round(f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class Time
    {
        /// <summary>
        /// Every frame here lasts a fixed 0.02 s, in Update as well as FixedUpdate. In Update,
        /// Unity gives the measured frame time instead.
        /// </summary>
        public static float deltaTime => Player.frame;
        public static float timeSinceLevelLoad => Player.time;
    }

    public static class Input
    {
        public static Vector3 mousePosition => Player.mouse;

        /// <summary>
        /// The button number is ignored: any button reads as down while Player.Drag holds an
        /// object. Unity checks the given button.
        /// </summary>
        public static bool GetMouseButton(int button) => Player.held != null;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static event Action quitting;

        /// <summary>
        /// Here this only raises quitting. Unity also shuts the built player down.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
    }

    // Ints and floats by key, kept in a file beside the program; a key read as the other type
    // gives the default.
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file))
                    {
                        var f = line.Split('\t');
                        values[f[0]] = f[1] == "int" ? int.Parse(f[2]) : (object)float.Parse(f[2], CultureInfo.InvariantCulture);
                    }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;

        public static float GetFloat(string key, float defaultValue = 0) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;

        public static void SetInt(string key, int value) => Set(key, value);

        public static void SetFloat(string key, float value) => Set(key, value);

        // The scores set the same best on every frame after a win; only a change is written.
        static void Set(string key, object value)
        {
            if (Values.TryGetValue(key, out var old) && old.Equals(value)) return;
            Values[key] = value;
            File.WriteAllLines(file, Values.Select(kv => kv.Key + (kv.Value is int ? "\tint\t" : "\tfloat\t") + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
        }
    }
}
