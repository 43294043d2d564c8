// Stand-in for DOTween (DG.Tweening.DOTween): tweens nothing. UIManager names the namespace only; the
// members the behaviour tasks call come with them.
namespace DG.Tweening
{
    public static class DOTween
    {
    }
}
