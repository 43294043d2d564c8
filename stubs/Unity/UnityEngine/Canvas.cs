// Stand-in for Unity's engine (UnityEngine.Canvas): holds its sorting values; draws nothing.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
    }
}
