// Stand-in for PlayMaker (PlayMakerFSM): a state machine component that holds its variables; it runs
// no states (no FSM assets are here), so events sent to it change nothing.
using System.Collections.Generic;
using HutongGames.PlayMaker;
using UnityEngine;

public class PlayMakerFSM : MonoBehaviour
{
    private static readonly List<PlayMakerFSM> fsmList = new List<PlayMakerFSM>();

    private readonly Fsm fsm = new Fsm();

    public static bool ApplicationIsQuitting { get; set; }
    public static bool DrawGizmos { get; set; }

    public static List<PlayMakerFSM> FsmList
    {
        get { return fsmList; }
    }

    public FsmTemplate FsmTemplate { get; private set; }
    public Texture GuiTexture { get { return null; } }
    public Component GuiText { get { return null; } }
    public Fsm Fsm { get { return fsm; } }
    public string FsmName { get { return fsm.Name; } set { fsm.Name = value; } }
    public string FsmDescription { get; set; }
    public bool Active { get { return enabled; } }
    public string ActiveStateName { get { return fsm.ActiveStateName; } }
    /// <summary>
    /// This and the next two always return empty arrays here, while PlayMaker returns the machine's
    /// states, events and global transitions.
    /// </summary>
    public FsmState[] FsmStates { get { return new FsmState[0]; } }
    public FsmEvent[] FsmEvents { get { return new FsmEvent[0]; } }
    public FsmTransition[] FsmGlobalTransitions { get { return new FsmTransition[0]; } }
    public FsmVariables FsmVariables { get { return fsm.Variables; } }
    public bool UsesTemplate { get { return FsmTemplate != null; } }

    private void Awake()
    {
        fsmList.Add(this);
    }

    private void OnDestroy()
    {
        fsmList.Remove(this);
    }

    public static PlayMakerFSM FindFsmOnGameObject(GameObject go, string fsmName)
    {
        foreach (var f in fsmList)
            if (f.gameObject == go && f.FsmName == fsmName)
                return f;
        return null;
    }

    public void Reset()
    {
        FsmTemplate = null;
    }

    public void SetFsmTemplate(FsmTemplate template)
    {
        FsmTemplate = template;
    }

    public void ChangeState(FsmEvent fsmEvent)
    {
        SendEvent(fsmEvent.Name);
    }

    /// <summary>
    /// This body is empty, so no event moves any state, unlike PlayMaker, where an event with a
    /// matching transition changes the active state.
    /// </summary>
    public void SendEvent(string eventName)
    {
    }

    public void SendRemoteFsmEvent(string eventName)
    {
        SendEvent(eventName);
    }

    public static void BroadcastEvent(FsmEvent fsmEvent)
    {
        BroadcastEvent(fsmEvent.Name);
    }

    public static void BroadcastEvent(string fsmEventName)
    {
        foreach (var f in fsmList.ToArray())
            f.SendEvent(fsmEventName);
    }
}
