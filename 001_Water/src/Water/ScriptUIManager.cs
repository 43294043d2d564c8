using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LuaInterface;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// What the Lua views reach of the UI: opening and closing views through UIManager, layers,
	/// loading sprites and assets for an owner, grey-out, tips, events, value-change listeners on
	/// controls and a few text helpers.
	/// </summary>
	public class ScriptUIManager
	{
		private static ScriptUIManager _instance;

		public static ScriptUIManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ScriptUIManager();
				}
				return _instance;
			}
		}

		/// <summary>The resource ids the resource bar shows now.</summary>
		private int[] _showResIDs = new int[0];

		/// <summary>The listeners added to input fields from Lua, so that they can be removed again.</summary>
		private readonly Dictionary<LuaFunction, UnityAction<string>> _inputListeners = new Dictionary<LuaFunction, UnityAction<string>>();

		private UIManager ui
		{
			get { return SingletonFactory<UIManager>.Instance; }
		}

		public EventManager EventManager
		{
			get { return SingletonFactory<EventManager>.Instance; }
		}

		public Camera UICamera
		{
			get { return ui.UICamera; }
		}

		public void openUI(UIType uiType_, object data_, bool isAsync_, bool isUseHiddenUI_)
		{
			ui.OpenUI(uiType_, data_, isAsync_, isUseHiddenUI_);
		}

		public void addSubUI(BaseView parent_, UIType uiType_, LuaFunction onLoaded_, object data_, int depth_)
		{
			parent_.AddSubUIScript(uiType_, onLoaded_, data_, depth_);
		}

		public void addSubUIToTransform(Transform parent_, UIType uiType_, LuaFunction onLoaded_, bool isAsync_, object data_)
		{
			ui.CreateUI(parent_, uiType_, delegate (GameObject go_)
			{
				call(onLoaded_, go_);
			}, isAsync_, data_);
		}

		public void LoadAssetsWithOwner(string path_, LuaFunction cb_, GameObject owner_, bool isAsync_)
		{
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<UnityEngine.Object>(path_, delegate (UnityEngine.Object obj_)
			{
				call(cb_, obj_);
			}, owner_, isAsync_);
		}

		public void HideLayerByEUILayer(EUILayer layer_)
		{
			ui.HideLayerByEUILayer(layer_);
		}

		public void ShowLayerByEUILayer(EUILayer layer_)
		{
			ui.ShowLayerByEUILayer(layer_);
		}

		public void ShowLayerFirstUI(EUILayer layer_)
		{
			ui.ShowLayerFirstUI(layer_);
		}

		public bool IsObjectDestoriedInCSharp(GameObject go_)
		{
			return go_ == null;
		}

		/// <summary>
		/// Shows what a reward gave, in the items-got view.
		/// </summary>
		public void ShowGetItemUI(Reward reward_)
		{
			ui.OpenUI(UIType.ItemsGetViewUI, reward_);
		}

		public Vector2 WorldToScreenPosition(RectTransform rect_)
		{
			return RectTransformUtility.WorldToScreenPoint(UICamera, rect_.position);
		}

		public void CloseUI(UIType uiType_, bool isPop_)
		{
			ui.CloseUI(uiType_, UIHandleType.ExitDestory, isPop_);
		}

		public void CloseUIWithUIHandleType(UIType uiType_, UIHandleType handle_, bool isPop_)
		{
			ui.CloseUI(uiType_, handle_, isPop_);
		}

		public void ChangeAtuoClosePop(bool value_)
		{
			ui.ChangeAtuoClosePop(value_);
		}

		/// <summary>
		/// Opens the reward preview with its title and the rewards to list.
		/// </summary>
		public void OnOpenRewardPreview(string title_, IDataProvider rewards_)
		{
			ui.OpenUI(UIType.CommonGetRewardPreviewUI, new object[] { title_, rewards_ });
		}

		public bool HasActiveViewInLayer(EUILayer layer_)
		{
			LayerControl lc = ui.GetParentLayer(layer_);
			return lc.gameObject.activeSelf && lc.GetTopUI(true) != null;
		}

		/// <summary>
		/// A shown view on a layer that takes pointer input.
		/// </summary>
		public bool HasActiveInteractableViewInLayer(EUILayer layer_)
		{
			return HasActiveViewInLayer(layer_) && ui.GetParentLayer(layer_).LayerRayCasts;
		}

		public Transform GetParentLayerRectTransform(EUILayer layer_)
		{
			return ui.GetParentLayer(layer_).transform;
		}

		public BaseView GetBaseViewByUIType(UIType uiType_)
		{
			return ui.GetSingleViewByUIType(uiType_);
		}

		public void LoadSpriteWithOwner(LuaFunction cb_, string url_, GameObject owner_, bool isAsync_)
		{
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<Sprite>(url_, delegate (Sprite sprite_)
			{
				call(cb_, sprite_);
			}, owner_, isAsync_);
		}

		public void LoadSpriteFromCache(LuaFunction cb_, string url_, GameObject owner_, bool isAsync_)
		{
			GameSpriteCache.getSprite(url_, delegate (Sprite sprite_)
			{
				call(cb_, sprite_);
			}, owner_, isAsync_);
		}

		public static void SetImageSprite(Image img_, string url_)
		{
			GameSpriteCache.getSprite(url_, delegate (Sprite sprite_)
			{
				if (img_ != null)
				{
					img_.sprite = sprite_;
				}
			}, img_.gameObject);
		}

		public TMP_SpriteAsset LoadSpriteAsset(string path_)
		{
			return SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.Load<TMP_SpriteAsset>(path_);
		}

		public void LoadTextureWithOwner(LuaFunction cb_, string url_, GameObject owner_)
		{
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<Texture>(url_, delegate (Texture tex_)
			{
				call(cb_, tex_);
			}, owner_);
		}

		public void SetGriphicsGrey(Graphic graphic_, bool setGrey_)
		{
			ui.SetGriphicsGrey(graphic_, setGrey_);
		}

		public void SetGraphicsGreyInChildren(Transform root_, bool setGrey_)
		{
			foreach (Graphic g in root_.GetComponentsInChildren<Graphic>(true))
			{
				ui.SetGriphicsGrey(g, setGrey_);
			}
		}

		/// <summary>
		/// A grey control takes no input.
		/// </summary>
		public void SetSelectableGrey(Selectable selectable_, bool setGrey_)
		{
			selectable_.interactable = !setGrey_;
			SetGraphicsGreyInChildren(selectable_.transform, setGrey_);
		}

		/// <summary>
		/// Holding the object down for pressTime_ seconds shows the tips view with the data.
		/// </summary>
		public void ScriptRegisterOrUpdataTips(GameObject go_, UIType tipsType_, object data_, float pressTime_)
		{
			LongPressTrigger trigger = LongPressTrigger.Get(go_);
			trigger.PressConstTime = pressTime_;
			trigger.ScriptRigsterOrUpdateTips(tipsType_, data_);
		}

		public void ScriptRemoveTips(GameObject go_)
		{
			LongPressTrigger trigger = go_.GetComponent<LongPressTrigger>();
			if (trigger != null)
			{
				trigger.RemoveTips();
			}
		}

		public void ScriptOpenMapOrGoMapNPC()
		{
			ui.OpenUI(UIType.BigMapUI);
		}

		/// <summary>
		/// Tells the views that show the role's resources to show them again.
		/// </summary>
		public void ScriptUIRoleInfoUpdate()
		{
			EventManager.DispatchEvent(RoleBaseInfoMediator.RoleRes_Update);
		}

		public void ScriptShowHeroAttUIByID(int heroUid_)
		{
			ui.OpenUI(UIType.HeroAttributesUI, Role.Instance.hero.GetHero(heroUid_));
		}

		public void ScriptShowEquipUIByID(int equipUid_)
		{
			ui.OpenUI(UIType.EquipmentsInfoUI, Role.Instance.equip.GetEquipServerDataByUid(equipUid_));
		}

		public void ScriptShowHallowUIByID(int hallowUid_)
		{
			ui.OpenUI(UIType.HallowInfoUI, hallowUid_);
		}

		public int ModuleIdToInt(ModuleId id_)
		{
			return (int)id_;
		}

		public EPropertyType GetPropertyTypeByInt(int type_)
		{
			return (EPropertyType)type_;
		}

		public HoverViewLayerViewUI GetHoverLayerViewUI()
		{
			return ui.HoverLayerViewUI;
		}

		public void RecoverHoverViewUIParent()
		{
			ui.RecoverHoverViewUIParent(false);
		}

		public void SetHoverViewUIParent(Transform parent_)
		{
			ui.SetHoverViewUIParent(parent_);
		}

		/// <summary>
		/// Shows the resources whose ids are given (numbers from Lua).
		/// </summary>
		public void ScriptResShowListControl(object[] ids_)
		{
			int[] ids = new int[ids_.Length];
			for (int i = 0; i < ids_.Length; i++)
			{
				ids[i] = Convert.ToInt32(ids_[i]);
			}
			ScriptSetShowResIDsArray(ids);
		}

		public void ScriptSetShowResIDsArray(int[] ids_)
		{
			_showResIDs = ids_ ?? new int[0];
		}

		public int[] ScriptGetNowShowResIDs()
		{
			return _showResIDs;
		}

		public void SetGobOrderLayerByEUIlayer(GameObject go_, EUILayer layer_)
		{
			ui.SetGobOrderLayerByEUIlayer(go_, layer_);
		}

		public void SetUIGobOrderLayerByEUIlayer(GameObject go_, EUILayer layer_)
		{
			ui.SetUIGobOrderLayerByEUIlayer(go_, layer_);
		}

		public void ResetUIGobOrderLayer(GameObject go_)
		{
			ui.ResetUIGobOrderLayer(go_);
		}

		public void ScriptDispacthEvent(string evtName_, object data_)
		{
			EventManager.DispatchEvent(evtName_, data_);
		}

		/// <summary>
		/// Adds a Lua listener to an event; it is called with the event's data (the args' data, or
		/// else the sender, which is where ScriptDispacthEvent and most dispatchers put it).
		/// </summary>
		public EventManager.ListenerEntry ScriptAddEvent(string evtName_, LuaFunction func_)
		{
			Action<object, WaterEventArgs> listener = delegate (object sender_, WaterEventArgs args_)
			{
				call(func_, args_ != null ? args_.data : sender_);
			};
			EventManager.AddEventListener(evtName_, listener);
			return new EventManager.ListenerEntry(evtName_, listener);
		}

		public void AddOnValueChangeToSlider(Slider slider_, LuaFunction func_)
		{
			slider_.onValueChanged.AddListener(delegate (float value_)
			{
				call(func_, value_);
			});
		}

		public void AddOnValueChangeToScrollRect(ScrollRect scroll_, LuaFunction func_)
		{
			scroll_.onValueChanged.AddListener(delegate (Vector2 value_)
			{
				call(func_, value_);
			});
		}

		public void AddOnValueChangeTo(TMP_InputField input_, LuaFunction func_)
		{
			input_.onValueChanged.AddListener(inputListener(func_));
		}

		public void AddOnEndEditTo(TMP_InputField input_, LuaFunction func_)
		{
			input_.onEndEdit.AddListener(inputListener(func_));
		}

		public void RemoveOnValueChangeTo(TMP_InputField input_, LuaFunction func_)
		{
			UnityAction<string> listener;
			if (_inputListeners.TryGetValue(func_, out listener))
			{
				input_.onValueChanged.RemoveListener(listener);
			}
		}

		public void RemoveOnEndEditTo(TMP_InputField input_, LuaFunction func_)
		{
			UnityAction<string> listener;
			if (_inputListeners.TryGetValue(func_, out listener))
			{
				input_.onEndEdit.RemoveListener(listener);
			}
		}

		/// <summary>
		/// Goes to an NPC and opens what it offers. There is no city to walk in here (the city
		/// avatar is not in the build), so the player is taken as arrived: an NPC that opens the map
		/// opens it, any other opens its dialogue.
		/// </summary>
		public void MoveOrOpenNpcUI(NpcID npc_)
		{
			Config.NpcData data = Config.NpcData.GetData((uint)npc_);
			if (data != null && data.Func == (int)NpcFuncID.eOpenMap)
			{
				ScriptOpenMapOrGoMapNPC();
				return;
			}
			ui.OpenUI(UIType.DialogUI, npc_);
		}

		/// <summary>
		/// Goes to an NPC (taken as arrived, see MoveOrOpenNpcUI), calls onArrive_, then shows the
		/// dialogue; onClose_ is called when it closes.
		/// </summary>
		public void MoveToNpcAndOpenDialogueUIFromLua(NpcID npc_, int dialogueId_, LuaFunction onArrive_, LuaFunction onClose_)
		{
			call(onArrive_, npc_);
			ShowDialogView(dialogueId_, onClose_);
		}

		public void ShowDialogView(int dialogueId_, LuaFunction onClose_)
		{
			ui.OpenUI(UIType.DialogUI, new object[] { dialogueId_, onClose_ });
		}

		public RectTransform GetRectTransform(Transform t_)
		{
			return t_ as RectTransform;
		}

		public void SetSkinnedMeshRenderersBlack(GameObject go_, bool isBlack_)
		{
			MakeSkinnedMeshRendererBlackWithStandardShader black = go_.GetComponent<MakeSkinnedMeshRendererBlackWithStandardShader>();
			if (black == null)
			{
				black = go_.AddComponent<MakeSkinnedMeshRendererBlackWithStandardShader>();
			}
			black.SetSkinnedMeshRenderersBlack(isBlack_);
		}

		/// <summary>
		/// The length in characters (Lua's # counts UTF-8 bytes).
		/// </summary>
		public int LengthOfString(string str_)
		{
			return str_ == null ? 0 : str_.Length;
		}

		/// <summary>
		/// Turns the chat expressions "&lt;sp=N&gt;" into sprite tags, or with false drops them.
		/// </summary>
		public string ReplaceChatExpressionText(string txt_, bool showSprite_)
		{
			if (string.IsNullOrEmpty(txt_))
			{
				return txt_;
			}
			return Regex.Replace(txt_, "<sp=([^>]*)>", showSprite_ ? "<sprite=$1>" : string.Empty);
		}

		public string SubString(string str_, int start_, int length_)
		{
			return str_.Substring(start_, length_);
		}

		/// <summary>
		/// The first maxLength_ characters, or the whole string when it is shorter.
		/// </summary>
		public string SubStringByTextLength(string str_, int maxLength_)
		{
			if (str_ == null || str_.Length <= maxLength_)
			{
				return str_;
			}
			return str_.Substring(0, maxLength_);
		}

		public void SetScriptCustomAutoClose(LuaFunction func_)
		{
			ui.SetScriptCustomAutoClose(func_);
		}

		public void ClearScriptCustomAutoClose()
		{
			ui.ClearCustomAutoClose();
		}

		/// <summary>
		/// Loads a picture by its address into a sprite for the callback.
		/// </summary>
		public void downloadSprite(string url_, LuaFunction cb_)
		{
			GameSpriteCache.getSprite(url_, delegate (Sprite sprite_)
			{
				call(cb_, sprite_);
			}, null);
		}

		public void ForceRebuild(RectTransform rect_)
		{
			LayoutRebuilder.ForceRebuildLayoutImmediate(rect_);
		}

		private UnityAction<string> inputListener(LuaFunction func_)
		{
			UnityAction<string> listener;
			if (!_inputListeners.TryGetValue(func_, out listener))
			{
				listener = delegate (string value_)
				{
					call(func_, value_);
				};
				_inputListeners[func_] = listener;
			}
			return listener;
		}

		private static void call(LuaFunction func_, object arg_)
		{
			if (func_ != null)
			{
				func_.Call(arg_);
			}
		}
	}
}
