// Stand-in for DOTween (Demigiant): how a path joins its waypoints (the stand-in draws straight lines).
namespace DG.Tweening
{
    public enum PathType
    {
        Linear,
        CatmullRom,
    }
}
