/*
 * Behavior-tree conditions driven by prioritized events on a SoldierProxy. Each task subscribes in
 * OnAwake on the host resolved by GetDefaultGameObject and unsubscribes in OnBehaviorComplete. The
 * event callback copies up to three event arguments into shared variables and returns
 * interruptEvent as the handler result. The two flag-based tasks latch a received flag and
 * timestamp that OnUpdate reads and OnEnd clears, while the queue task buffers every argument
 * array and consumes one per run.
 */
using UnityEngine;
using System.Collections;
using Water.Game.CmdProxy;
using Water.Config;
using Water.Ctrl;
using Water.Battle;
using Water.Game.Util;
using Water.Game;
using Water;
using BehaviorDesigner.Runtime.Tasks.Utilities;
using Water.Event;

namespace BehaviorDesigner.Runtime.Tasks
{
	/// <summary>
	/// Succeeds on a received event that also passes the optional bool-equality, substring and
	/// freshness checks.
	/// </summary>
	[TaskDescription("检查 接收事件 && bool 值相等 && strBase.Contains( strTarget ) 注意:判处时间点和HasReceive相同,只在接收到事件时对判断量进行修改,并不是每次update都重新判断")]
	[TaskIcon(@"{SkinColor}HasReceivedEventIcon.png")]
	[HelpURL("http://www.opsive.com/assets/BehaviorDesigner/documentation.php?id=123")]
	public class HasReceivePriEventPlus : Conditional
	{
		public SharedGameObject hostGo;
		[Tooltip("The id of the event to receive")]
		public SharedString eventId;
		[Tooltip("Optionally store the first sent argument")]
		[SharedRequired]
		public SharedVariable storedValue1;
		[Tooltip("Optionally store the second sent argument")]
		[SharedRequired]
		public SharedVariable storedValue2;
		[Tooltip("Optionally store the third sent argument")]
		[SharedRequired]
		public SharedVariable storedValue3;
		public SharedBool CheckBoolEqual;
		public SharedBool boolVar;
		public SharedBool boolValue;
		public SharedBool CheckStrContains;
		public SharedString strBase;
		public SharedString strTarget;
		public SharedInt listenerPriority;
		public SharedBool interruptEvent;
		public SharedBool indateChecking = false;
		/// <summary>
		/// Set by the callback and cleared only in OnEnd or OnBehaviorComplete, so success persists
		/// across updates within one run.
		/// </summary>
		private bool eventReceived;
		private float eventReceivedTs;
		private SoldierProxy  sp;

		public override void OnAwake ()
		{
			// Registration happens once per behavior lifetime, not per task start. An event
			// arriving while the task is inactive still sets the flag for the next run.
			sp = GetDefaultGameObject (hostGo.Value).GetComponent<SoldierProxy > ();
			sp.AddPriEventListener (eventId.Value, ReceivedEvent, listenerPriority.Value);
		}

		public override TaskStatus OnUpdate ()
		{
			// Every enabled clause must hold: an event arrived; the bool pair matches if
			// CheckBoolEqual is on; strBase contains strTarget if CheckStrContains is on; and,
			// with indateChecking, fewer than 0.5 battle seconds have passed since arrival. For
			// example, an event at Ts 10.0 still passes at 10.4 but fails at 10.5.
			return eventReceived && (!CheckBoolEqual.Value || boolVar.Value == boolValue.Value) &&
				(!CheckStrContains.Value || (strBase.Value.Contains(strTarget.Value)))
				&& (!indateChecking.Value || (BattleProxy.instance.Ts - eventReceivedTs < 0.5f))? TaskStatus.Success : TaskStatus.Failure;
		}

		public override void OnEnd ()
		{
			// Clearing here means each run needs a fresh event. One received before the previous
			// end is not carried over.
			eventReceived = false;
			eventReceivedTs = 0;
		}

		/// <summary>
		/// Records the arrival and the battle timestamp that the indateChecking window measures
		/// from.
		/// </summary>
		private void ReceivedEvent()
		{
			eventReceived = true;
			eventReceivedTs = BattleProxy.instance.Ts;
		}

		private bool ReceivedEvent ( object sender ,PEventArgs arg)
		{	
			// Arguments are read by position, so an enabled store slot needs the event to carry at
			// least that many arguments. Slots that are null or None are skipped.
			object[] args = arg.args;
			if ((storedValue1 != null) && !storedValue1.IsNone) {
				storedValue1.SetValue (args [0]);
			}
			if ((storedValue2 != null) && !storedValue2.IsNone) {
				storedValue2.SetValue (args [1]);
			}
			if ((storedValue3 != null) && !storedValue3.IsNone) {
				storedValue3.SetValue (args [2]);
			}
			ReceivedEvent ();
			// The flag is latched only after the arguments are stored. interruptEvent is returned
			// as the handler result.
			return interruptEvent.Value;
		}

		public override void OnBehaviorComplete ()
		{
			// sp is tested with Unity's boolean conversion, so a destroyed soldier skips removal;
			// the flag is cleared either way.
			if (sp) {
				sp.RemovePriEventListener (eventId.Value, ReceivedEvent,listenerPriority.Value);
			}
			eventReceived = false;
		}
	}

	/// <summary>
	/// Same event latch as the Plus variant without the bool and string checks. Success needs only
	/// a received event and, if indateChecking is on, an age under 0.5 seconds.
	/// </summary>
	[TaskDescription("Returns success as soon as the event specified by eventName has been received.")]
	[TaskIcon("{SkinColor}HasReceivedEventIcon.png")]
	[HelpURL("http://www.opsive.com/assets/BehaviorDesigner/documentation.php?id=123")]
	public class HasReceivePriEvent : Conditional
	{
		public SharedGameObject hostGo;
		[Tooltip("The name of the event to receive")]
		public SharedString eventId;
		[Tooltip("Optionally store the first sent argument")]
		[SharedRequired]
		public SharedVariable storedValue1;
		[Tooltip("Optionally store the second sent argument")]
		[SharedRequired]
		public SharedVariable storedValue2;
		[Tooltip("Optionally store the third sent argument")]
		[SharedRequired]
		public SharedVariable storedValue3;
		public SharedInt listenerPriority;
		public SharedBool interruptEvent;
		public SharedBool indateChecking = false;
		private bool eventReceived;
		private float eventReceivedTs;
		private SoldierProxy  sp;

		public override void OnAwake ()
		{
			sp = GetDefaultGameObject (hostGo.Value).GetComponent<SoldierProxy > ();
			sp.AddPriEventListener (eventId.Value, ReceivedEvent, listenerPriority.Value);
		}

		public override TaskStatus OnUpdate ()
		{
			return eventReceived && (!indateChecking.Value || (BattleProxy.instance.Ts - eventReceivedTs < 0.5f)) ? TaskStatus.Success : TaskStatus.Failure;
		}

		public override void OnEnd ()
		{
			eventReceived = false;
			eventReceivedTs = 0;
		}

		private void ReceivedEvent()
		{
			eventReceived = true;
			eventReceivedTs = BattleProxy.instance.Ts;
		}

		private bool ReceivedEvent ( object sender ,PEventArgs arg)
		{	
			// Here the arrival is recorded before the arguments are copied, the reverse of the
			// Plus variant's order.
			ReceivedEvent ();
			object[] args = arg.args;
			if ((storedValue1 != null) && !storedValue1.IsNone) {
				storedValue1.SetValue (args [0]);
			}
			if ((storedValue2 != null) && !storedValue2.IsNone) {
				storedValue2.SetValue (args [1]);
			}
			if ((storedValue3 != null) && !storedValue3.IsNone) {
				storedValue3.SetValue (args [2]);
			}
			return interruptEvent.Value;
		}

		public override void OnBehaviorComplete ()
		{
			if (sp) {
				sp.RemovePriEventListener (eventId.Value, ReceivedEvent,listenerPriority.Value);
			}
			eventReceived = false;
		}
	}
	/// <summary>
	/// Queue variant: every event's argument array is kept in arrival order, so a burst of events
	/// is not collapsed into one flag.
	/// </summary>
	[TaskDescription("Returns success as soon as the event specified by eventName has been received.")]
	[TaskIcon("{SkinColor}HasReceivedEventIcon.png")]
	[HelpURL("http://www.opsive.com/assets/BehaviorDesigner/documentation.php?id=123")]
	public class HasReceivePriEventQueue : Conditional
	{
		public SharedGameObject hostGo;
		[Tooltip("The name of the event to receive")]
		public SharedString eventId;
		[Tooltip("Optionally store the first sent argument")]
		[SharedRequired]
		public SharedVariable storedValue1;
		[Tooltip("Optionally store the second sent argument")]
		[SharedRequired]
		public SharedVariable storedValue2;
		[Tooltip("Optionally store the third sent argument")]
		[SharedRequired]
		public SharedVariable storedValue3;
		public SharedInt listenerPriority;
		public SharedBool interruptEvent;
		private SoldierProxy  sp;
		private Queue argQueue = new Queue ();

		public override void OnAwake ()
		{
			sp = GetDefaultGameObject (hostGo.Value).GetComponent<SoldierProxy > ();
			sp.AddPriEventListener (eventId.Value, ReceivedEvent, listenerPriority.Value);
		}

		public override TaskStatus OnUpdate ()
		{
			// An empty queue fails. Otherwise the oldest arguments are copied to the stores but
			// stay queued until OnEnd, so repeated updates in one run see the same event.
			if ( 0 >= argQueue.Count)
			{
				return  TaskStatus.Failure;
			}
			SaveToStoreValue (argQueue.Peek ());
			return TaskStatus.Success ;
		}

		public override void OnEnd ()
		{
			if (0 < argQueue.Count) {
				// Dequeuing on end consumes one event per run. For example, three queued events
				// give three successful runs before the task fails again.
				argQueue.Dequeue ();
			}		
		}


		private bool ReceivedEvent ( object sender ,PEventArgs arg)
		{	
			object[] args = arg.args;
			argQueue.Enqueue (args);
			return interruptEvent.Value;
		}

		private void SaveToStoreValue ( object arg )
		{
			// Peek returns object, so the entry is cast back to the object[] that ReceivedEvent
			// enqueued. A null entry leaves the stores unchanged.
			if (arg == null) {
				return;
			}
			object[] args = (object[])arg;
			if ((storedValue1 != null) && !storedValue1.IsNone) {
				storedValue1.SetValue (args[0]);
			}
			if ((storedValue2 != null) && !storedValue2.IsNone) {
				storedValue2.SetValue (args[1]);
			}
			if ((storedValue3 != null) && !storedValue3.IsNone) {
				storedValue3.SetValue (args[2]);
			}		
		}

		public override void OnBehaviorComplete ()
		{
			if (sp) {
				sp.RemovePriEventListener (eventId.Value, ReceivedEvent,listenerPriority.Value);
			}
			// Pending events are dropped when the behavior completes.
			argQueue.Clear ();
		}
	}

	/// <summary>
	/// Succeeds only when the current battle is of the wild type. It reads no soldier state.
	/// </summary>
	public class InfieldInvincible : Conditional
	{
		public override TaskStatus OnUpdate ()
		{
			return (BattleProxy.instance.battleData.BattleType == BattleType.BattleTypeWild)? TaskStatus.Success : TaskStatus.Failure;
		}
	}
}
