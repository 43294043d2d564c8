/// <summary>
/// Sample conversion for voice chat.
/// </summary>
public class SampleRateDll
{
    /// <summary>
    /// Turns count_ little-endian 16-bit PCM samples into floats in [-1, 1).
    /// </summary>
    public static void convertPCMInt16ToFloat(byte[] pcm_, int count_, out float[] samples_)
    {
        samples_ = new float[count_];
        for (int i = 0; i < count_; ++i)
        {
            samples_[i] = (short)(pcm_[2 * i] | (pcm_[2 * i + 1] << 8)) / 32768f;
        }
    }
}
