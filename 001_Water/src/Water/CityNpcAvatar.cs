/*
 * City NPC that turns toward whatever triggers it and runs an action chosen from its NpcData row.
 * Init must follow Awake: it reads the row, adds the name header and bubble under _transformHead,
 * starts the idle-action timer and builds the default action. Trigger faces the caller, runs a
 * pending one-shot action in place of the default one, and plays an NPC sound. Update turns the
 * NPC back to its rest rotation once the caller moves beyond _triggerRange.
 */
using System.Collections.Generic;
using DG.Tweening;
using Game.Effect;
using GameBase.AssetLoad;
using UnityEngine;
using Water.Config;
using Water.Game.Util;

namespace Water
{
    public class CityNpcAvatar : MonoBehaviour
    {
        public int ID { get; private set; }

        public Vector3 Position
        {
            get { return _transf.position; }
            set { _transf.position = value; }
        }

        private Transform _transf;
        private System.Action _trigger;
        private System.Action _onceTrigger;

        List<int> _dialogs;

        float _triggerRange;
        Transform _triggerObj;

        Quaternion _lastRotation;
        const float _rotationTime = 0.4f;
        private int intervalTime = 10;

        private int NpcSoundIndex = 0;

        private TimeCheckVo IdleModeTimeCheck = null;

        private Animator animtor;

        private RoleBubble _bubble;

		void Awake()
		{
            _dialogs = new List<int>();
			_transf = transform;

			// Distance beyond which a triggering object is dropped. float.Parse throws if the
			// property value is not a number.
			_triggerRange = float.Parse(WaterGameConst.GetPropertyValueByPropertyId(TablePropertyId.Map_Npc_Role_Gap));

			// Rest rotation, captured once; the NPC returns to it after each encounter.
			_lastRotation = _transf.rotation;
		}


        void OnDestroy()
        {
            // Stops the timer so its callback no longer reaches this object after destruction.
            ClearIdleModeTimeCheck();
        }

        // 清除计时器
        private void ClearIdleModeTimeCheck()
        {
            if(IdleModeTimeCheck != null)
            {
                IdleModeTimeCheck.Stop();
                IdleModeTimeCheck = null;
            }
        }

        // 动画播放
        private void OnExcuteIdleMode()
        {
            if(animtor != null)
            {
                // Timer callback; it does nothing when no Animator was found under model.
                animtor.Play("idleaction");
            }
        }

        // 进入动画监听.Excute
        private void EnterIdleMode()
        {
            // intervalTime must already be set; Init reads it from the row before calling this.
            IdleModeTimeCheck = TimeUtil.Instance.CreateRealTimeCheck(intervalTime, OnExcuteIdleMode, true);
            IdleModeTimeCheck.Start();
        }

        public void Init(int id)
		{
			ID = id;
            NpcData data = NpcData.GetData((uint)id);
            Transform model = global::Game.Util.TransformUtil.FindChildAccurately(transform, "model");
            // Set before EnterIdleMode so the timer uses the row's interval.
            intervalTime = data.interval;
            // Without a model child, the NPC gets no header, bubble or idle timer, but it still
            // gets its trigger action.
            if(model != null)
            {
                // When a model child exists, a _transformHead child is also required; the header
                // and bubble both live on it.
                Transform header = global::Game.Util.TransformUtil.FindChildAccurately(transform, "_transformHead");
                var head = header.gameObject.AddComponent<RoleHeader>();
                _bubble = header.gameObject.AddComponent<RoleBubble>();
                animtor = model.gameObject.GetComponentInChildren<Animator>();
                var headInfo = new RoleHeadInfo
                {
                    RoleName = data.Name,
                    TitlePath = string.Empty,
                    VipLv = 0,
                    UnionName = data.Job,
                    HeadType = EHeadType.Npc
                };
                head.Show(headInfo);
                _bubble.Init(model.gameObject, EBubbleType.Npc, ID);
                EnterIdleMode();
            }


			// Null when the row is neither a dialog NPC nor a handled NpcID.
			_trigger = GetDefaultTrigger(data);
		}

		void Update()
		{
			// Clearing _triggerObj makes the turn back run once per encounter, not every frame.
			if (_triggerObj != null && Vector3.Distance(_triggerObj.position, Position) > _triggerRange)
			{
				_transf.DORotateQuaternion(_lastRotation, _rotationTime);
				_triggerObj = null;
			}
		}

		public void Trigger(GameObject triggerObj)
		{
			_triggerObj = triggerObj.transform;
			// Zeroing x and z leaves only a turn about the vertical axis, so the NPC does not tilt
			// toward a caller standing higher or lower.
			var rotation = Quaternion.LookRotation(_triggerObj.position - _transf.position);
			rotation.x = 0;
			rotation.z = 0;
			_transf.DORotateQuaternion(rotation, _rotationTime);

			// A one-shot action stands in for the default one on a single trigger and always plays
			// sound 0.
			if (_onceTrigger != null)
			{
				_onceTrigger();
				_onceTrigger = null;
                SoundManager.Instance.SoundComponent.PlayNpcSound(this.ID, 0);
                return;
			}

			if (_trigger != null)
                
			{
				// Runs before the sound call because a dialog action stores its random pick in
				// NpcSoundIndex. Picking the third dialog, for example, plays sound 2.
				_trigger();
                if(NpcSoundIndex == 0 )
                {
                    SoundManager.Instance.SoundComponent.PlayNpcSound(this.ID, 0);
                }
                else
                {
                    SoundManager.Instance.SoundComponent.PlayNpcSound(this.ID, NpcSoundIndex);
                }
			}
		}

		public void SetOnceTrigger(System.Action action)
		{
		    // Takes effect on the next Trigger only. A second call before then replaces the first
		    // action.
		    _onceTrigger = action;
		}

		System.Action GetDefaultTrigger(NpcData config)
		{
			// With Func 5, each non-zero FuncValue1 to FuncValue5 is pooled as a dialog id, and
			// each trigger picks one of them at random.
			if (config.Func == 5)
			{
				if (config.FuncValue1 != 0)
					_dialogs.Add(config.FuncValue1);
				if (config.FuncValue2 != 0)
					_dialogs.Add(config.FuncValue2);
				if (config.FuncValue3 != 0)
					_dialogs.Add(config.FuncValue3);
				if (config.FuncValue4 != 0)
					_dialogs.Add(config.FuncValue4);
				if (config.FuncValue5 != 0)
					_dialogs.Add(config.FuncValue5);
				return () =>
				{
					if (_dialogs.Count > 0)
					{
						int randIndex = UnityEngine.Random.Range(0, _dialogs.Count);
                        this.NpcSoundIndex = randIndex;
						// The close callback restores the main UI. The main UI is hidden only when
						// the dialog has lines, so an empty dialog opens nothing.
						var p = DialogUIViewParam.Create(_dialogs[randIndex], () =>
						{
							SingletonFactory<UIManager>.Instance.ShowLayerByEUILayer(EUILayer.MainUI);
						});
						if (p.Dialogs.Count > 0)
						{
							SingletonFactory<UIManager>.Instance.HideLayerByEUILayer(EUILayer.MainUI);
							SingletonFactory<UIManager>.Instance.OpenUI(UIType.DialogUI, p);
						}
					}
				};
			}

            // All other NPCs use sound index 0.
            this.NpcSoundIndex = 0;

			// Each action checks its module unlock when triggered, not here, so a later unlock
			// works without a new Init.
			switch ((NpcID)config.Npc_Id)
			{     
				case NpcID.eMap:
					return () =>
					{
                    

                            if (ModuleUnlock.IsModuleUnlocked(ModuleId.MapStage))
                            {
                                SingletonFactory<UIManager>.Instance.OpenUI(UIType.BigMapUI);
                            }
				    };
				case NpcID.eTravel:
					return () =>
					{
    					 // The guide click is finished even while Trial is still locked.
    					 Guide.FinishClickOperation(1007);
                         if(ModuleUnlock.IsModuleUnlocked(ModuleId.Trial))
                         {
                             LuaScriptMgr.Instance.CallLuaFunction_Void("water.showTravelMapUIView");
                         }

					};
				case NpcID.eArena:
					return () =>
					{
                         if(ModuleUnlock.IsModuleUnlocked(ModuleId.Arena))
                         {
                                   LuaScriptMgr.Instance.CallLuaFunction_Void("water.showArenaMainUIView");
                         }
          					};
				case NpcID.eBlacksmith:
					return () =>
					{
                               if(ModuleUnlock.IsModuleUnlocked(ModuleId.Equipments))
                               {
						           SingletonFactory<UIManager>.Instance.OpenUI(UIType.EquipmentsListUI);
                               }
					};
				// Both merchant cases open the shop whose id the Lua function Get_CommonShop
				// returns.
				case NpcID.eBusinessman:
					return () =>
					{
                              if(ModuleUnlock.IsModuleUnlocked(ModuleId.Shop))
                              {
                                    var shopId = LuaScriptMgr.Instance.CallLuaFunction("water.Get_CommonShop")[0];
                                    LuaScriptMgr.Instance.CallLuaFunction("water.showShopUIView", shopId);
                              }

					};
				case NpcID.eShenMiShang:
					return () =>
						{
                            if(ModuleUnlock.IsModuleUnlocked(ModuleId.Shop))
                            {
                                var shopId = LuaScriptMgr.Instance.CallLuaFunction("water.Get_CommonShop")[0];
                                LuaScriptMgr.Instance.CallLuaFunction("water.showShopUIView", shopId);
                            }

						};
				default:
					// A null action means Trigger only turns the NPC and plays nothing.
					return null;
			}
		}
    }
}
