// Stand-in for PlayMaker (HutongGames.PlayMaker.NamedVariable and its kinds FsmInt, FsmBool, FsmObject).
namespace HutongGames.PlayMaker
{
    public class NamedVariable
    {
        public string Name { get; set; }
    }

    public class FsmInt : NamedVariable
    {
        public int Value { get; set; }
    }

    public class FsmBool : NamedVariable
    {
        public bool Value { get; set; }
    }

    public class FsmObject : NamedVariable
    {
        public UnityEngine.Object Value { get; set; }
    }
}
