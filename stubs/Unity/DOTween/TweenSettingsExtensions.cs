// Stand-in for DOTween (Demigiant): the tween settings extensions (SetEase, OnComplete, ...); none is called here.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
    }
}
