/*
 * Holds effect and model tasks for battle behavior trees. CreateEffectModel resolves the parent
 * slot, position and rotation in OnStart, builds an EffData and runs the static Create coroutine,
 * which spawns the prefab through GameAssetCache, places it and attaches a network link when
 * packing or unpacking is on. OnUpdate stays Running until that coroutine completes. ModelFade and
 * SetConstVelocity broadcast their change in an SC_BATTLE_MULTI_UPDATE when packing, and their
 * static Unpack applies it from that message.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using System.Collections;
using GameBase.Loader;
using GameBase.Util;
using Game.Util;
using Water;
using Water.Battle;
using Water.Game.Util;
using Protocol.S2C;
using System;
using DG.Tweening;

namespace BehaviorDesigner.Runtime.Tasks
{
    // 播放特效
    [TaskDescription("创建特效")]
    [TaskCategory( "Custom/Effect")]
    public class CreateEffectModel : Action
    {
        [Tooltip("资源完整路径")]
        public SharedString prefabPath;

        [Tooltip("父节点，为空就创建在全局")]
        public SharedGameObject parentGO;

        [Tooltip("未指定rotationGO时，采用rotation")]
        public SharedQuaternion rotation = Quaternion.identity;

        [Tooltip("父节点下挂点的名字")]
        public SharedString parentSlotName;

        /// <summary>
        /// When positonGO is set and holds an object, its world position is used instead of
        /// position.
        /// </summary>
        public SharedGameObject positonGO;
        public SharedVector3 position;

        [Tooltip("采用指定GameObject的rotation")]
        public SharedGameObject rotationGO;

        [Tooltip("EffectModelGO沿Y轴旋转角度")]
        public SharedFloat rotateYAngle;

        public SharedFloat scale = 1f;

        [Tooltip("是否绑定动作（同步动作的加速减速）")]
        public SharedBool bindAction;

        /// <summary>
        /// Receives the resolved parent: the slot if one was found, else parentGO's object, or
        /// null.
        /// </summary>
        [SharedRequired]
        [Tooltip("存储父节点下挂点的GO")]
        public SharedGameObject slotGOStoreResult;

        [SharedRequired]
        [Tooltip("保存至")]
        public SharedGameObject storeResult;

        public SharedBool withCollider;

        // 用于缓存计算结果
        Transform targetParent;
        Vector3 targetPos;
        Quaternion targetRot;

		/// <summary>
		/// Stays null when prefabPath is empty, which makes OnUpdate report Success at once.
		/// </summary>
		CoroutineTask<GameObject> actionTask = null;

        public override void OnStart() {
            base.OnStart();
            if( string.IsNullOrEmpty(prefabPath.Value) ) {
				actionTask = null;
                return;
            }

            targetParent = parentGO.Value != null ? parentGO.Value.transform : null;
            // The slot is searched for only under an existing parent with a non-empty name; if
            // FindChildAccurately finds nothing, the effect goes under parentGO itself.
            if( targetParent != null && parentSlotName.Value != null && !parentSlotName.IsNone && !string.IsNullOrEmpty(parentSlotName.Value) ) {
                Transform slot = targetParent.FindChildAccurately(parentSlotName.Value, true);
                if( slot ) {
                    targetParent = slot;
                }
            }

            if( !slotGOStoreResult.IsNone ) {
                slotGOStoreResult.Value = targetParent != null ? targetParent.gameObject : null;
            }

            targetPos = positonGO == null || positonGO.IsNone || null == positonGO.Value ? position.Value : positonGO.Value.transform.position;
            targetRot = rotationGO == null || rotationGO.IsNone || null == rotationGO.Value ? rotation.Value : rotationGO.Value.transform.rotation;
			EffData data = new EffData();
            data.PrefebPath = prefabPath.Value;
			data.Position = targetPos;
			// The Y angle is multiplied after targetRot, so it turns the effect about its own up
			// axis; with identity rotation and 90 degrees, forward (0,0,1) becomes (1,0,0).
			data.Rotation = targetRot * Quaternion.Euler(0, rotateYAngle.Value, 0);
            data.Scale = Vector3.one * scale.Value;
            data.BindAction = bindAction.Value;
			// A network uid is drawn only when packing is enabled, else 0; the callback copies the
			// spawned object into storeResult.
			actionTask = new CoroutineTask<GameObject>(
				Create(data, BattleScene.Inst.PackEnable ? BattleScene.Inst.NextUID() : 0, targetParent, withCollider.Value), 
				true, true,
				(GameObject go) => {
					if( storeResult != null && !storeResult.IsNone ) {
						storeResult.Value = go;
					}
				});
        }

		/// <summary>
		/// Spawns data.PrefebPath, parents and places the object, ties it to the soldier's action
		/// speed when BindAction is set, and yields the object as its last value.
		/// </summary>
		public static IEnumerator Create(EffData data, int uid, Transform parent, bool bColldier = false)
        {
			CoroutineTask<GameObject> actionTask = null;
			TaskManager.TaskState runningState = TaskManager.runningState;
			// The handler captures the variable actionTask, which is assigned below, so on a
			// rollback of the running state a spawn that has already finished is returned to the
			// cache.
			runningState.OnRollback += ()=>{
				if( actionTask != null && actionTask.Completed )
					GameAssetCache.Inst.Despawn(actionTask.Value);
			};
			NetworkLinkEntry netLink = null;
			// netLink exists only under this condition, and the same condition guards its use
			// after spawning.
			if( BattleScene.Inst.PackEnable || BattleScene.Inst.UnpackEnable ) {
				netLink = NetworkLinkEntry.Create(uid, NetworkLinkType.Effect, data, parent != null ? parent.gameObject : null);
			}
				
            var go = default(GameObject);
			var loadColldier = !bColldier;
            var animEffId = 0;
            // The animation effect is registered before the load so that its id can be paired with
            // the object in SpawnedAnimEff; the id stays 0 when no avatar is found.
            if (parent != null && data.BindAction)
            {
                var sp = parent.GetComponentInParent<SoldierProxy>();
                if (sp != null && sp.avatarBehavior != null)
                    animEffId = sp.avatarBehavior.AddAnimEff(data.PrefebPath);
            }
			actionTask = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(data.PrefebPath, true, loadColldier), true, true);
			yield return actionTask.Coroutine;
			go = actionTask.Value;
			// A failed load logs an error and ends the coroutine without yielding an object.
			if( go == null ) {
				Debug.LogError("could not load asset: "+data.PrefebPath);
				yield break;
			}
			// With a parent, only LocalPosition, identity local rotation and the parent's layer
			// are applied; data.Position and data.Rotation are used only for objects without a
			// parent.
			go.transform.SetParent(parent, false);
			go.transform.localScale = data.Scale;
			if( parent == null ) {
				go.transform.position = data.Position;
				go.transform.rotation = data.Rotation;
			} else {
				go.transform.localRotation = Quaternion.identity;
				go.transform.localPosition = data.LocalPosition;
				go.SetLayerRecursively(parent.gameObject.layer);
			}

            if (parent != null && data.BindAction)
            {
                var sp = parent.GetComponentInParent<SoldierProxy>();
                if (sp != null)
                {
                    var eb = go.GetComponent<EffectBehaviour>();
                    // The effect's time scale follows the soldier's ASpeed, and the component is
                    // added when the prefab lacks one.
                    if (eb == null) eb = go.AddComponent<EffectBehaviour>();
                    eb.SetTimeScale(sp.ASpeed);
                    if (sp.avatarBehavior != null)
                        sp.avatarBehavior.SpawnedAnimEff(animEffId, go);
                   
                }
            }

            if ( BattleScene.Inst.PackEnable || BattleScene.Inst.UnpackEnable ) {
                netLink.CreateComponent(go);
            }
            // Objects with this name are still yielded, but they are also passed to Despawn with
            // 15 as its second argument.
            if( go.name == "__FAKE__" ) {
                GameAssetCache.Inst.Despawn(go, 15);
            }
			yield return go;
        }

        // Update is called once per frame
        public override TaskStatus OnUpdate() {
            // Success when there was nothing to spawn or the coroutine has completed, Running
            // otherwise.
            return actionTask == null || actionTask.Completed ? TaskStatus.Success : TaskStatus.Running;
        }

        public override void OnEnd() {
            if( actionTask != null ) {
                actionTask.Stop();
            }
        }
    }


    // 持续播放特效，直到自身出生动画播放完毕
    public class KeepEffectUntilEnd : Action
    {
        /// <summary>
        /// effectList[i] is timed by the i-th duration, so effectList must not have more entries
        /// than effectDurationStr yields.
        /// </summary>
        public SharedGameObjectList effectList;
        public SharedString effectDurationStr;
        SoldierProxy sp;
        float[] startTs;
        float[] duration;
        public override void OnStart()
        {
            sp = gameObject.GetComponent<SoldierProxy>();
            // Entries are frame counts split by SYMBOL_LINE, with empty entries removed, then
            // converted to seconds; float.Parse throws on text that is not a number.
            string[] durations = effectDurationStr.Value.Split(CSVUtil.SYMBOL_LINE, StringSplitOptions.RemoveEmptyEntries);
            startTs = new float[durations.Length];
            duration = new float[durations.Length];
            var i = 0;
            for (var len = durations.Length; i < len; ++i)
            {
                // -1 marks a slot whose timer has not started; the timer starts on the first
                // update that sees an effect in that slot.
                startTs[i] = -1;
                duration[i] = UnityMathUtil.Cal_UnityFrameToSeconds(float.Parse(durations[i]));
            }
        }

        // Update is called once per frame
        public override TaskStatus OnUpdate()
        {
            var i = 0;
            for (var len = effectList.Value.Count; i < len; ++i)
            {
                if (effectList.Value[i] == null) continue;
                if (startTs[i] < 0) startTs[i] = BattleProxy.instance.Ts;
                // Elapsed battle time is scaled by the soldier's ASpeed, or by 1 without a
                // soldier: a 2 second duration at ASpeed 2 ends after 1 second of Ts.
                if ((BattleProxy.instance.Ts - startTs[i]) * (sp != null ? sp.ASpeed : 1) >= duration[i])
                {
                    GameAssetCache.Inst.Despawn(effectList.Value[i]);
                    // Nulling the slot keeps it from being despawned again here or in OnEnd.
                    effectList.Value[i] = null;
                }
            }
            // The task never finishes by itself; OnEnd despawns what is left and clears the shared
            // list.
            return TaskStatus.Running;
        }

        public override void OnEnd()
        {
            var i = 0;
            for (var len = effectList.Value.Count; i < len; ++i)
            {
                if (effectList.Value[i] == null) continue;
                GameAssetCache.Inst.Despawn(effectList.Value[i]);
            }
            effectList.Value.Clear();
        }
    }


    // 模型淡入淡出
    [TaskDescription("模型淡入淡出")]
    [TaskCategory("Custom/Effect")]
    public class ModelFade : Action
    {
        public SharedGameObject targetGO;
        public SharedFloat start;
        public SharedFloat end;
        public SharedFloat duration;

        SoldierProxy sp;
        float st;

        public override void OnStart()
        {
            sp = GetDefaultGameObject(targetGO.Value).GetComponent<SoldierProxy>();
            st = Time.time;
            Handle(sp, duration.Value, start.Value, end.Value);
            Pack();
        }

        /// <summary>
        /// Sets _FinalAlpha on each renderer's material to start, then tweens it to end over time
        /// seconds; OnStart and Unpack both call this, so both sides fade alike.
        /// </summary>
        public static void Handle(SoldierProxy sp, float time, float start, float end)
        {
            var skinRens = sp.skinRenderers;
            if (skinRens != null)
            {
                for (int i = 0; i < skinRens.Length; ++i)
                {
                    var mat = skinRens[i];
                    mat.material.SetFloat("_FinalAlpha", start);
                    mat.material.DOFloat(end, "_FinalAlpha", time).SetAutoKill();
                }
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Finishes after duration seconds of Time.time, independent of the tween.
            if (Time.time - st < duration.Value)
                return TaskStatus.Running;
            else return TaskStatus.Success;
        }

        void Pack()
        {
            if (!BattleScene.Inst.PackEnable) return;
            var scmu = new Protocol.S2C.SC_BATTLE_MULTI_UPDATE();
            scmu.uids.Add(sp.UID);
            scmu.command = (int)Protocol.BattleMultiUpdateCommend.ModelFade;
            // The arguments go in the order start, end, duration, which is the order Unpack reads
            // them.
            scmu.argsFloat.Add(start.Value);
            scmu.argsFloat.Add(end.Value);
            scmu.argsFloat.Add(duration.Value);
            BattleScene.Inst.BroadcastUpdate(scmu);
        }

        public static void Unpack(Protocol.S2C.SC_BATTLE_MULTI_UPDATE proto)
        {
            var sp = BattleScene.Inst.FetchLink(proto.uids[0]);
            var start = proto.argsFloat[0];
            var end = proto.argsFloat[1];
            var duration = proto.argsFloat[2];
            // Handle takes the duration before start and end.
            Handle(sp.sp, duration, start, end);
        }
    }

    [TaskDescription("为NetworkLink设置运动向量")]
    [TaskCategory("Custom")]
    public class SetConstVelocity : Action
    {
        [SharedRequired]
        public SharedGameObject targetGO;
        public SharedVector3 velocity;

        public override TaskStatus OnUpdate()
        {
            // All the work is in Pack, so with packing disabled the task only returns Success.
            Pack();
            return TaskStatus.Success;
        }

        void Pack()
        {
            if (!BattleScene.Inst.PackEnable) return;
            var link = targetGO.Value.GetComponent<NetworkLink>();
            link.constVelocity = velocity.Value;
            var scmu = new Protocol.S2C.SC_BATTLE_MULTI_UPDATE();
            scmu.uids.Add(link.uid);
            scmu.command = (int)Protocol.BattleMultiUpdateCommend.ConstVelocity;
            // The components go in the order x, y, z, which Unpack reads back by the same indices.
            scmu.argsFloat.Add(velocity.Value.x);
            scmu.argsFloat.Add(velocity.Value.y);
            scmu.argsFloat.Add(velocity.Value.z);
            BattleScene.Inst.BroadcastUpdate(scmu);
        }

        public static void Unpack(Protocol.S2C.SC_BATTLE_MULTI_UPDATE proto)
        {
            var link = BattleScene.Inst.FetchLink(proto.uids[0]);
            var x = proto.argsFloat[0];
            var y = proto.argsFloat[1];
            var z = proto.argsFloat[2];
            link.constVelocity = new Vector3(x, y, z);
        }
    }
}
