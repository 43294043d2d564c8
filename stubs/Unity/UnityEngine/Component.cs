// Stand-in for Unity's engine (UnityEngine.Component, Behaviour, MonoBehaviour).
namespace UnityEngine
{
    public class Component : Object
    {
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }
}
