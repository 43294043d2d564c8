// Stand-in for Unity's engine (UnityEngine.Object): the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
        private static int _nextId;
        private readonly int _instanceId = ++_nextId;

        public string name { get; set; }

        public int GetInstanceID()
        {
            return _instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }
    }
}
