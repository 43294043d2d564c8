// Stand-in for PlayMaker (HutongGames.PlayMaker.Fsm): a state machine's name, variables and state.
namespace HutongGames.PlayMaker
{
    public class Fsm
    {
        public string Name { get; set; } = "FSM";
        public string ActiveStateName { get; set; } = "";
        public FsmVariables Variables { get; } = new FsmVariables();
    }
}
