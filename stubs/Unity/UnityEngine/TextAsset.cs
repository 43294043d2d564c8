// Stand-in for Unity's engine (UnityEngine.TextAsset): a text file's contents.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] _bytes;

        public TextAsset() : this(string.Empty)
        {
        }

        public TextAsset(string text)
        {
            _bytes = System.Text.Encoding.UTF8.GetBytes(text);
        }

        internal TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public string text { get { return System.Text.Encoding.UTF8.GetString(_bytes); } }

        public byte[] bytes { get { return _bytes; } }

        public override string ToString()
        {
            return text;
        }
    }
}
