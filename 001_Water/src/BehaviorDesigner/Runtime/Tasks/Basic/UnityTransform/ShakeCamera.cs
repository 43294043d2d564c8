using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using Water;
using Water.Battle;
using Protocol.S2C;
using Water.Battle.Controller;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityTransform
{
	[TaskDescription("镜头震动")]
	[TaskCategory("Custom/Camera")]
	public class ShakeCamera : Action
	{
		public SharedGameObject host;
		public SharedString ShakePrefabs;
		SoldierProxy sp;
		public override void OnStart()
		{
			if(host == null || host.IsNone || host.Value == null)
			{
				return;
			}
			sp = host.Value.GetComponent<SoldierProxy>();
			if(sp == null || !sp.IsLeader)
			{
				return;
			}
			Execute(ShakePrefabs.Value, host.Value.transform.eulerAngles);
			Pack();
		}
		public static void Execute(string shakePrefabs, Vector3 eulerAngles)
		{
			if (BattleScene.Inst.ConnectType == BattleConnectType.Server)
			{
				return;
			}
			var list = Water.StringUtil.splitStringInPool(shakePrefabs, GameBase.Util.CSVUtil.SYMBOL_FOURTH[0]);
			for (int i = 0, max = list.Count; i < max; i++)  
			{  
				var ss = list[i];
				string text = ss.ToString();
				new CoroutineTask<CameraShakePro>(CameraShakeManager.Instance.Play(text, eulerAngles));
			}
			Water.GameTransientPools.RecycleStringBuilderList(list);
		}
		
		private void Pack()
		{
			if (!BattleScene.Inst.PackEnable)
			{
				return;
			}
			var link = host.Value.GetComponent<NetworkLink>();
			var data = new SC_BATTLE_MULTI_UPDATE();
			data.uids.Add(link.uid);
			data.command = (int)EUpdateCommandType.ShakeCamera;
			data.argsString.Add(ShakePrefabs.Value);
			BattleScene.Inst.SendUpdate(sp.TeamID, data);
		}
		
		public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
		{
			var text = proto.argsString[0];
			var link = BattleScene.Inst.FetchLink(proto.uids[0]);
			Execute(text, link.sp.transform.eulerAngles);
		}
	}
}
