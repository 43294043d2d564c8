// Stand-in for Unity's engine (UnityEngine.CanvasGroup).
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public bool blocksRaycasts { get; set; } = true;
    }
}
