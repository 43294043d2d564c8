// Stand-in for Unity's engine (UnityEngine.Experimental.Director.DirectorPlayer): plays playables; plays nothing.
namespace UnityEngine.Experimental.Director
{
    public class DirectorPlayer : Behaviour
    {
    }
}
