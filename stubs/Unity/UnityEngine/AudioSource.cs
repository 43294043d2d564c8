// Stand-in for Unity's engine (UnityEngine.AudioSource): holds what it would play; plays nothing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool mute { get; set; }

        public void PlayOneShot(AudioClip clip)
        {
            this.clip = clip;
        }

        public bool loop { get; set; }
        public float volume { get; set; } = 1f;

        /// <summary>Playing until Stop; nothing is heard, and a clip never ends by itself.</summary>
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = clip != null; }

        public void PlayDelayed(float delay) { Play(); }

        public void Stop() { isPlaying = false; }
    }
}
