using System.Collections.Generic;
using UnityEngine;
using Water;
using Water.Battle;
using Water.Event;

/// <summary>
/// A soldier on the battlefield: its identity, state and numbers as the battle tasks read them, its
/// kept effects, and its priority events. It is alive while Hp is above 0.
/// </summary>
public class SoldierProxy : MonoBehaviour
{
	/// <summary>
	/// A priority-event listener. Returning true stops the event from reaching listeners of lower
	/// priority.
	/// </summary>
	public delegate bool PriEventHandler(object sender, PEventArgs args);

	private struct PriListener
	{
		public string id;
		public PriEventHandler handler;
		public int priority;
	}

	public int UID;
	public int DataID;
	public int Level;
	public int SlotIndex;
	public int TeamID;
	public ESoldierType Type;
	public MonsterType MonsterType;
	public TeamProxy teamProxy;

	public float Hp { get; set; }
	public float HpMax;
	public int Sp { get; set; }

	public bool IsAlive { get { return Hp > 0; } }
	public bool InField { get; set; }
	public bool IsLeader;
	public bool Auto;
	public bool IsUnderControl;
	public bool IsFixate;
	public bool IsLoading { get; set; }
	public bool InShowTime;
	public bool IsSkillRunning;
	public bool ColliderEnable = true;
	public bool HasPosTarget { get; set; }

	public float ASpeed = 1f;
	public float ColliderRadius;
	public float ModelRadius;
	public float FollowRange;
	public float BackRange;
	public float LastSkillEndTs;
	public int LastUsedSkillId;

	/// <summary>This soldier's share of battle time per frame.</summary>
	public float DeltaTime { get { return BattleProxy.instance.DeltaTime; } }

	public Vector3 PosTarget;
	public string DestPosName;
	public Vector3 userJoystick { get; set; }
	public GameObject targetsFirstGO { get; set; }
	public Vector3 InFieldPos { get; set; }
	public Quaternion InFieldRotate { get; set; }

	public MoveAvatar moveAvatar;
	public AvatarBehavior avatarBehavior;
	public Renderer[] skinRenderers;
	public List<AudioSource> audioSources = new List<AudioSource>();
	public List<SoldierBuff> buffs = new List<SoldierBuff>();

	/// <summary>Skill levels by skill id.</summary>
	public Dictionary<int, int> skillLvs = new Dictionary<int, int>();

	/// <summary>The effects kept on this soldier, by the id AddEffect gave.</summary>
	public Dictionary<int, SoldierEffectData> effects = new Dictionary<int, SoldierEffectData>();

	private int _nextEffectId;
	private readonly List<PriListener> _priListeners = new List<PriListener>();

	/// <summary>0 for a skill the soldier does not have.</summary>
	public int GetSkillLv(int skillId)
	{
		int lv;
		return skillLvs.TryGetValue(skillId, out lv) ? lv : 0;
	}

	public int AddEffect(SoldierEffectData data)
	{
		effects[++_nextEffectId] = data;
		return _nextEffectId;
	}

	public void RemoveEffect(int id)
	{
		effects.Remove(id);
	}

	/// <summary>Listeners of higher priority hear an event first; equal ones in the order added.</summary>
	public void AddPriEventListener(string id, PriEventHandler handler, int priority)
	{
		int at = 0;
		while (at < _priListeners.Count && _priListeners[at].priority >= priority) {
			++at;
		}
		_priListeners.Insert(at, new PriListener { id = id, handler = handler, priority = priority });
	}

	public void RemovePriEventListener(string id, PriEventHandler handler, int priority)
	{
		for (int i = 0; i < _priListeners.Count; ++i) {
			var l = _priListeners[i];
			if (l.id == id && l.priority == priority && l.handler == handler) {
				_priListeners.RemoveAt(i);
				return;
			}
		}
	}

	public void DispatchPriEvent(string id, params object[] args)
	{
		var e = new PEventArgs { args = args };
		foreach (var l in _priListeners.ToArray()) {
			if (l.id == id && l.handler(this, e)) {
				return;
			}
		}
	}

	public Vector3 OutFieldPos;
	public Quaternion OutFieldRotate;
	public BehaviorDesigner.Runtime.BehaviorTree selfBT;
	public NetworkLink networkLink;
	public List<BattleSkill> skills = new List<BattleSkill>();
	public bool IsMarked { get; private set; }
	public int ControlType { get; private set; }

	public void SetControlType(int type)
	{
		ControlType = type;
	}

	public void SetMark(bool mark)
	{
		IsMarked = mark;
	}

	public BattleSkill GetFirstSkillOf(System.Predicate<BattleSkill> match)
	{
		return skills.Find(match);
	}
}
