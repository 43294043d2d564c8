// Stand-in for Behavior Designer (Opsive): a variable handed on by name (CreateTree's variables).
namespace BehaviorDesigner.Runtime
{
    public class NamedVariable
    {
        public string name = "";
        public string type = "";
        public SharedVariable value;
    }
}
