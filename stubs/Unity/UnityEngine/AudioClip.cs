// Stand-in for Unity's engine (UnityEngine.AudioClip): sound data; plays nothing.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        private float[] _data;

        /// <summary>
        /// The frequency and stream arguments are ignored here; Unity keeps the frequency on the
        /// clip.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip._data = new float[lengthSamples * channels];
            return clip;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            System.Array.Copy(data, 0, _data, offsetSamples, System.Math.Min(data.Length, _data.Length - offsetSamples));
            return true;
        }
    }
}
