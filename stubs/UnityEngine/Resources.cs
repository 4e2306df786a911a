// Stand-in for the Unity engine: assets loaded from the build output's Resources folder, sound and logging.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class Sprite
    {
        public string name { get; internal set; }
    }

    public class AudioClip
    {
        public string name { get; internal set; }
        /// <summary>Seconds, from the WAV header.</summary>
        public float length { get; internal set; }
    }

    public static class Resources
    {
        /// <summary>The file under Resources/ whose path without its extension is path; null where there is none.</summary>
        public static T Load<T>(string path) where T : class
        {
            string folder = Path.GetDirectoryName(Path.Combine(AppContext.BaseDirectory, "Resources", path));
            string name = Path.GetFileName(path);
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, name + ".*") : new string[0];
            if (files.Length == 0)
                return null;
            if (typeof(T) == typeof(AudioClip))
                return new AudioClip { name = name, length = WavLength(File.ReadAllBytes(files[0])) } as T;
            return new Sprite { name = name } as T;
        }

        static float WavLength(byte[] wav)
        {
            int byteRate = 0, dataSize = 0;
            for (int i = 12; i + 8 <= wav.Length; i += 8 + BitConverter.ToInt32(wav, i + 4))
            {
                string chunk = Encoding.ASCII.GetString(wav, i, 4);
                if (chunk == "fmt ")
                    byteRate = BitConverter.ToInt32(wav, i + 16);
                else if (chunk == "data")
                    dataSize = BitConverter.ToInt32(wav, i + 4);
            }
            return (float)dataSize / byteRate;
        }
    }

    public class AudioSource : Component
    {
        bool playing;
        double startedAt;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;

        /// <summary>True from Play until Stop or until the clip's length has passed in game time.</summary>
        public bool isPlaying => playing && clip != null && Engine.now < startedAt + clip.length;

        public void Play()
        {
            playing = true;
            startedAt = Engine.now;
        }

        public void Stop()
        {
            playing = false;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
