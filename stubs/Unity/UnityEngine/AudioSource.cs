// Stand-in for Unity's engine (UnityEngine.AudioSource): holds what it would play and logs each clip it starts
// ("[AudioSource] <object>.Play(<clip>)"); nothing is heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool mute { get; set; }

        public void PlayOneShot(AudioClip clip)
        {
            this.clip = clip;
            Started("PlayOneShot");
        }

        public bool loop { get; set; }
        public float volume { get; set; } = 1f;

        /// <summary>Playing until Stop; nothing is heard, and a clip never ends by itself.</summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = clip != null;
            Started("Play");
        }

        public void PlayDelayed(float delay)
        {
            isPlaying = clip != null;
            Started("PlayDelayed");
        }

        public void Stop() { isPlaying = false; }

        private void Started(string call)
        {
            if (clip != null) Debug.Log("[AudioSource] " + name + "." + call + "(" + clip.name + ")");
        }
    }
}
