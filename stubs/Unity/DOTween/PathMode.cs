// Stand-in for DOTween (Demigiant): how a path tween orients its target (the stand-in only moves it).
namespace DG.Tweening
{
    public enum PathMode
    {
        Ignore,
        Full3D,
        TopDown2D,
        Sidescroller2D,
    }
}
