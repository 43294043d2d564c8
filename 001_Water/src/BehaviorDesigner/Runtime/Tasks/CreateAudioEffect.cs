using UnityEngine;
using System.Collections;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water;
using Protocol.S2C;
using Water.Battle;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("创建音效")]
	[TaskCategory("Custom/Effect")]
	public class CreateAudioEffect : Action
	{
		[Tooltip("资源完整路径")]
		public SharedString prefabPath;
		[Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
		public SharedGameObject targetGameObject;
		[Tooltip("The scale of the volume (0-1)")]
		public SharedFloat volumeScale = 1;
		[Tooltip("Is that sound loop")]
		public SharedBool loop = false;
		public SharedBool isPrivate = false;
		public SharedBool isAtkSound = true;
		public SharedBool waitForComplete = false;
		
		private 
		
		GameObject source;
		
		CoroutineTask<AudioSource> task;
		
		public override void OnStart()
		{
			if (prefabPath.IsNone || string.IsNullOrEmpty(prefabPath.Value) || prefabPath.Value == "_1" || prefabPath.Value == "_2" || prefabPath.Value == "_3")
			{
				return;
			}

			source = GetDefaultGameObject(targetGameObject.Value); 
			task = new CoroutineTask<AudioSource>(PlayAudio(prefabPath.Value, 
			                                                source, 
			                                                loop.Value, 
			                                                volumeScale.Value, 
			                                                isAtkSound.Value));
			Pack();
		}
		
		public override TaskStatus OnUpdate()
		{
			if (waitForComplete.Value)
			{
				if (task == null)
				{
					return TaskStatus.Success;
				}
				
				if (task.Completed)
				{
					if (task.Value != null)
					{
						return task.Value.isPlaying ? TaskStatus.Running : TaskStatus.Success;
					}
					
					return TaskStatus.Success;
				}
				
				return TaskStatus.Running;
			}
			return TaskStatus.Success;
		}
		
		public override void OnEnd()
		{
			if (waitForComplete.Value && task != null)
			{
				if (task.Completed)
				{
					if (task.Value != null)
					{
						task.Value.Stop();
					}
				}
				else
				{
					task.Stop();
				}
			}
		}
		
		public static IEnumerator PlayAudio(string prefabPath, GameObject source, bool loop, float volume, bool isAtkSound, float delay = 0)
		{
			if (!SoundManager.Instance.IsEnableSoundEffect)
			{
				yield break;
			}
			if (string.IsNullOrEmpty(prefabPath) || prefabPath == "_1" || prefabPath == "_2" || prefabPath == "_3")
			{
				yield break;
			}
			if (BattleScene.Inst.CameraCtrl == null)
			{
				yield break;
			}
			if (source == null)
			{
				yield break;
			}
			if (Water.Game.Util.UnityMathUtil.CalXZDistanceSquare(source.transform.position, 
			                                                      BattleScene.Inst.CameraCtrl.transform.position) > WaterGameConst.listenMaxDistance * WaterGameConst.listenMaxDistance)
			{
				yield break;					
			}
			
			AudioSource src = null;
			var sp = source.GetComponent<SoldierProxy>();
			if(sp != null)
			{
				src = GetAvailable(sp, isAtkSound);	
			}
			if(src == null)
			{
				yield break;
			}
			
			var task = new CoroutineTask<AudioClip>(GameAssetCache.Inst.Spawn(prefabPath));
			yield return task.Coroutine;
			
			var clip = task.Value;
			if (clip == null)
			{
				yield break;
			}
			
			if(src == null)
			{
				yield break;
			}
			
			src.clip = clip;
			src.loop = loop;
			src.volume = volume;
			
			if(delay > 0)
			{
				src.PlayDelayed(delay);
			}
			else
			{
				src.Play();		
			}
			
			yield return src;
		}
		
		public static void StopAttackAudio(SoldierProxy sp)
		{
			if(sp.audioSources != null && sp.audioSources.Count > 0)
			{
				sp.audioSources[0].Stop();
			}
		}
		
		private static AudioSource GetAvailable(SoldierProxy sp, bool first)
		{
			if(sp.audioSources == null)
				return null;
			int i, count;
			count = sp.audioSources.Count;
			if(count == 0)
				return null;
			if(first)
			{
				return sp.audioSources[0];
			}
			for(i = 1; i < count; i++)
			{
				if(!sp.audioSources[i].isPlaying)
				{
					return sp.audioSources[i];
				}
			}
			return count > 1 ? sp.audioSources[1] : null;
		}
		
		private void Pack()
		{
			if (!BattleScene.Inst.PackEnable)
			{
				return;
			}
			var link = BattleScene.Inst.FindLink(source.transform);
			if (link == null)
			{
				return;
			}
			var data = new SC_BATTLE_MULTI_UPDATE();
			data.uids.Add(link.uid);
			data.command = (int)EUpdateCommandType.PlayAudio;
			data.argsString.Add(prefabPath.Value);
			data.argsInt.Add(loop.Value ? 1 : 0);
			data.argsInt.Add(isAtkSound.Value ? 1 : 0);
			data.argsFloat.Add(volumeScale.Value);
			if (isPrivate.Value)
			{
				if (link.sp != null)
				{
					BattleScene.Inst.SendUpdate(link.sp.TeamID, data);
				}
			}
			else
			{
				BattleScene.Inst.BroadcastUpdate(data);
			}
		}
		
		public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
		{
			var link = BattleScene.Inst.FetchLink(proto.uids[0]);
			
			var prefab = proto.argsString[0];
			var isLoop = proto.argsInt[0] > 0;
			var isAtk = proto.argsInt[1] > 0;
			var volume = proto.argsFloat[0];
			new CoroutineTask<AudioClip>(PlayAudio(prefab, link.gameObject, isLoop, volume, isAtk));
		}
	}
}
