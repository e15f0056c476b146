// Part of the stand-in for the Unity engine: AudioSource and AudioClip. Nothing sounds; a played
// clip prints one line.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        internal AudioClip()
        {
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public float volume = 1f;

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("PlayOneShot " + (clip ? clip.name : "null"));
        }
    }
}
