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
    }
}
