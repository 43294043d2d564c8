// Stand-in for PlayMaker (HutongGames.PlayMaker.FsmEvent, FsmState, FsmTransition).
namespace HutongGames.PlayMaker
{
    public class FsmEvent
    {
        public string Name { get; set; }
    }

    public class FsmState
    {
        public string Name { get; set; }
    }

    public class FsmTransition
    {
        public FsmEvent FsmEvent { get; set; }
    }
}
