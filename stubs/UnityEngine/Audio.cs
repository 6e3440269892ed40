// Stand-in for Unity's audio and resources (UnityEngine): AudioSource prints what it plays and
// plays for the clip's length in game time; Resources.LoadAll reads the WAV files under
// Resources/ beside the program. Not Unity's code.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; }

        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        float end = -1;

        public bool isPlaying => Time.timeSinceLevelLoad < end;

        public void Play()
        {
            Console.WriteLine(gameObject.name + " plays " + clip?.name);
            end = Time.timeSinceLevelLoad + (clip?.length ?? 0);
        }
    }

    public static class Resources
    {
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var dir = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (!Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir, "*.wav").OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => (Object)new AudioClip(Path.GetFileNameWithoutExtension(f), WavLength(f))).ToArray();
        }

        // Seconds of sound: the data chunk's size over the byte rate in the fmt chunk.
        static float WavLength(string file)
        {
            byte[] b = File.ReadAllBytes(file);
            int byteRate = 0;
            for (int pos = 12; pos + 8 <= b.Length; )
            {
                string id = Encoding.ASCII.GetString(b, pos, 4);
                int size = BitConverter.ToInt32(b, pos + 4);
                if (id == "fmt ") byteRate = BitConverter.ToInt32(b, pos + 16);
                if (id == "data") return (float)size / byteRate;
                pos += 8 + size + (size & 1);
            }
            return 0;
        }
    }
}
