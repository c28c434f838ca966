// Stand-in of the Unity engine: audio that plays nothing and prints a line for each call.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>
        /// Settable here so scenes can give clips a length; Unity's AudioClip.length is read-only.
        /// </summary>
        public float length { get; set; }
    }

    public class AudioSource : Component
    {
        public bool loop;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("[audio] " + gameObject.name + ": Play" + (loop ? " (loop)" : ""));
        }

        public void Stop()
        {
            isPlaying = false;
            Console.WriteLine("[audio] " + gameObject.name + ": Stop");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("[audio] " + gameObject.name + ": PlayOneShot " + clip.name);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }
}
