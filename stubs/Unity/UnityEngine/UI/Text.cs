// Stand-in for Unity's UI (UnityEngine.UI.Text): a label that holds its text; draws nothing.
namespace UnityEngine.UI
{
    public class Text : Graphic
    {
        public string text { get; set; }
    }
}
