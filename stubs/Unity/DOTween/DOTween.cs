// Stand-in for DOTween (DG.Tweening.DOTween): the members the behaviour tasks call; tweens run on the
// player loop (see Tween).
namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            return new Sequence();
        }
    }
}
