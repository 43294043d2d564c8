// Stand-in for Unity's engine (UnityEngine.ParticleSystem): holds its play state; emits nothing.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPaused { get; private set; }

        public void Pause()
        {
            isPaused = true;
        }

        public void Play()
        {
            isPaused = false;
        }
    }
}
