// Stand-in for the Unity engine's audio and animator components: no sound and no animation
// playback, only the state the scripts in src/ set and read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip
    {
        /// <summary>Seconds; set by the host.</summary>
        public float length { get; set; }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool playOnAwake = true;
        public bool mute;
        private float playingUntil;

        /// <summary>True until the clip last played has had its length of game time, or Stop.</summary>
        public bool isPlaying => Time.time < playingUntil;

        public void Play()
        {
            playingUntil = Time.time + clip.length;
        }

        public void PlayOneShot(AudioClip oneShot)
        {
            playingUntil = System.Math.Max(playingUntil, Time.time + oneShot.length);
        }

        public void Stop()
        {
            playingUntil = 0f;
        }
    }

    public class Animator : Component
    {
        /// <summary>The triggers set and not reset.</summary>
        public HashSet<string> triggers = new HashSet<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }

        public void ResetTrigger(string name)
        {
            triggers.Remove(name);
        }
    }
}
