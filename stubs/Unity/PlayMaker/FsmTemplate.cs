// Stand-in for PlayMaker (FsmTemplate): a saved state machine asset.
public class FsmTemplate : UnityEngine.Object
{
}
