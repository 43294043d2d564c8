using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Water.Config;

namespace Water
{
	/// <summary>
	/// Shows a 3D model in a view: a hero, the role with its equipment, wing and fashion, a monster,
	/// an NPC, a hallow, a treasure or a wing. The model is loaded by its address and put under
	/// Hero_Container at the position, rotation and scale asked for (rotation and scale corrected by
	/// the fields below); only the model asked for last is shown. Clicking the model plays its
	/// display animation when playing and clicking are allowed.
	/// </summary>
	public class HeroShowCom : UIBaseComponent, IPointerClickHandler
	{
		public GameObject hero_gob;
		public Animator ani;
		public Transform hero_limit_trans;

		/// <summary>With true, the model shown is hidden while the next one loads.</summary>
		public bool hideWhenLoading;

		public float scale_correct = 1f;
		public Transform Hero_Container;
		public float rotation_y_correct_multiply = 1f;
		public float rotation_y_correct_sum;

		private Transform _rotateBase;
		private Quaternion _originalRotation = Quaternion.identity;
		private bool _canRotate;
		private bool _canPlayAni;
		private bool _canClick;
		private bool _showShadow;
		private string _loadingUrl;
		private string _displayAni;
		private GameObject _wing_gob;
		private readonly Dictionary<int, GameObject> _fashion_gobs = new Dictionary<int, GameObject>();

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (Hero_Container == null)
			{
				Hero_Container = transform.Find("Hero_Container");
			}
			if (Hero_Container == null)
			{
				Hero_Container = transform;
			}
			if (hero_limit_trans == null)
			{
				hero_limit_trans = transform.Find("hero_limit_trans");
			}
		}

		public override void Dispose()
		{
			DeleteHero();
			base.Dispose();
		}

		/// <summary>
		/// The transform that turning the model turns (the model itself by default).
		/// </summary>
		public void SetRotateBase(Transform base_)
		{
			_rotateBase = base_;
			if (base_ != null)
			{
				_originalRotation = base_.localRotation;
			}
		}

		public void Set_RotateV3(Vector3 euler_)
		{
			if (_rotateBase != null)
			{
				_rotateBase.localRotation = Quaternion.Euler(euler_);
			}
		}

		/// <summary>
		/// Shows or hides the model's "shadow" child.
		/// </summary>
		public void SetShowShadow(bool show_)
		{
			_showShadow = show_;
			Transform shadow = hero_gob != null ? global::Game.Util.TransformUtil.FindChildAccurately(hero_gob.transform, "shadow", true) : null;
			if (shadow != null)
			{
				shadow.Visible(show_);
			}
		}

		public void DeleteHero()
		{
			_loadingUrl = null;
			if (hero_gob != null)
			{
				UnityEngine.Object.Destroy(hero_gob);
			}
			hero_gob = null;
			ani = null;
			_wing_gob = null;
			_fashion_gobs.Clear();
			_rotateBase = null;
		}

		/// <summary>
		/// Loads the model at url_ and shows it at the local position, rotation (Euler angles) and
		/// scale given; cb_ is called once it shows.
		/// </summary>
		public void showModelByUrl(string url_, Vector3 pos_, Vector3 rot_, Vector3 scale_, Action cb_, bool canRotate_, bool canPlayAni_, bool showShadow_)
		{
			_loadingUrl = url_;
			if (hideWhenLoading && hero_gob != null)
			{
				hero_gob.SetActive(false);
			}
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>(url_, delegate (GameObject prefab_)
			{
				if (_loadingUrl != url_ || prefab_ == null)
				{
					return;
				}
				DeleteHero();
				Transform parent = Hero_Container != null ? Hero_Container : transform;
				hero_gob = UnityEngine.Object.Instantiate(prefab_, parent, false);
				hero_gob.transform.localPosition = pos_;
				hero_gob.transform.localRotation = Quaternion.Euler(rot_);
				hero_gob.transform.localScale = scale_;
				ani = hero_gob.GetComponentInChildren<Animator>();
				SetRotateBase(hero_gob.transform);
				_canRotate = canRotate_;
				_canPlayAni = canPlayAni_;
				SetShowShadow(showShadow_);
				if (cb_ != null)
				{
					cb_();
				}
			}, gameObject);
		}

		public void showHeroByServerData(HeroServerData hsd_, float scale_, bool canRotate_, bool canPlayAni_, bool canClick_, bool showShadow_)
		{
			_canClick = canClick_;
			showHero(hsd_._config, hsd_.skillModule != null ? hsd_.skillModule.HeroSkillJob : 0, scale_, null, canRotate_, canPlayAni_, showShadow_);
		}

		public void showHeroPortrait(PortaitVO portrait_, float scale_, bool canRotate_, bool canPlayAni_, bool canClick_, bool showShadow_)
		{
			_canClick = canClick_;
			HeroData data = HeroData.GetData(portrait_.heroId);
			_displayAni = data != null ? data.UiAction : null;
			showModel(portrait_.ModelName, scale_, null, canRotate_, canPlayAni_, showShadow_);
		}

		/// <summary>
		/// The hallow's model is named after its id.
		/// </summary>
		public void showHallowByHallowID(int hallowId_, object onShown_, bool canRotate_)
		{
			_displayAni = null;
			showModelByUrl(UIAssetPath.GetRoleHallowsPath(hallowId_.ToString()), Vector3.zero, GetRotation(0, 0, 0), GetScale(1), shownCallback(onShown_), canRotate_, false, false);
		}

		/// <summary>
		/// The treasure's model is named after its id, and sorts on the UI layer given.
		/// </summary>
		public void showTreasureByTreasureID(int treasureId_, object onShown_, bool canRotate_, EUILayer layer_)
		{
			_displayAni = null;
			Action shown = shownCallback(onShown_);
			showModelByUrl(UIAssetPath.GetTreasurePath(treasureId_.ToString()), Vector3.zero, GetRotation(0, 0, 0), GetScale(1), delegate ()
			{
				SingletonFactory<UIManager>.Instance.SetGobOrderLayerByEUIlayer(hero_gob, layer_);
				if (shown != null)
				{
					shown();
				}
			}, canRotate_, false, false);
		}

		public void showWingByWingID(int wingId_, object onShown_, bool canRotate_)
		{
			_displayAni = null;
			WingData data = WingData.GetData((uint)wingId_);
			if (data == null)
			{
				return;
			}
			showModelByUrl(UIAssetPath.GetRoleWingsPath(data.Model), Vector3.zero, GetRotation(0, 0, 0), GetScale(1), shownCallback(onShown_), canRotate_, false, false);
		}

		public void showMonsterByMonsterIdDefault(uint monsterId_, object onShown_, bool canRotate_)
		{
			_displayAni = null;
			MonsterData data = MonsterData.GetData(monsterId_);
			if (data == null)
			{
				return;
			}
			showModel(uiModelName(data.UIModelId, data.ModelId), 1, shownCallback(onShown_), canRotate_, true, true);
		}

		public void showNpcByNpcIdDefault(uint npcId_, object onShown_, bool canRotate_)
		{
			_displayAni = null;
			NpcData data = NpcData.GetData(npcId_);
			if (data == null)
			{
				return;
			}
			showModel(uiModelName(data.UIModelId, data.ModelId), 1, shownCallback(onShown_), canRotate_, true, true);
		}

		public void showHeroByHeroIdDefault(uint heroId_, object onShown_, bool canRotate_)
		{
			showHero(HeroData.GetData(heroId_), 0, 1, shownCallback(onShown_), canRotate_, true, true);
		}

		public void showHeroByHeroIdWithMultiPortrait(uint heroId_, object onShown_, bool canRotate_, int portraitIdx_)
		{
			HeroData data = HeroData.GetData(heroId_);
			if (data == null)
			{
				return;
			}
			_displayAni = data.UiAction;
			showModel(PortaitVO.GetPortraitModelName(data, portraitIdx_), 1, shownCallback(onShown_), canRotate_, true, true);
		}

		public void showHeroByHeroId(uint heroId_, Action cb_)
		{
			showHero(HeroData.GetData(heroId_), 0, 1, cb_, false, false, true);
		}

		public void showHeroByUID(int uid_, float scale_, bool canRotate_, bool canPlayAni_, bool showShadow_)
		{
			HeroServerData hsd = Role.Instance.hero.GetHero(uid_);
			if (hsd != null)
			{
				showHero(hsd._config, hsd.skillModule != null ? hsd.skillModule.HeroSkillJob : 0, scale_, null, canRotate_, canPlayAni_, showShadow_);
			}
		}

		public void EnablePlayAni()
		{
			_canPlayAni = true;
		}

		/// <summary>
		/// Plays a state on the object's animator; the operation waits until its clip has played.
		/// </summary>
		public PlayDisplayOperation PlayDisplayAni(GameObject go_, string aniName_)
		{
			Animator animator = go_ != null ? go_.GetComponentInChildren<Animator>() : null;
			return new PlayDisplayOperation(animator, aniName_);
		}

		public void EnableRotate()
		{
			_canRotate = true;
		}

		public void ForbidClick(GameObject go_, PointerEventData eventData_)
		{
			_canClick = false;
		}

		public void EnableClick(GameObject go_, PointerEventData eventData_)
		{
			_canClick = true;
		}

		public void DisableRotate()
		{
			_canRotate = false;
		}

		/// <summary>
		/// Puts a transform and everything under it on a layer.
		/// </summary>
		public static void changLayerTo(Transform t_, int layer_)
		{
			t_.gameObject.layer = layer_;
			for (int i = 0; i < t_.childCount; i++)
			{
				changLayerTo(t_.GetChild(i), layer_);
			}
		}

		/// <summary>
		/// Shows the hero of a team's first slot as the role looks in that team.
		/// </summary>
		public void ShowRoleHero(Team team_, bool canRotate_, bool canPlayAni_, bool canClick_, bool showShadow_, bool showWing_, Action cb_)
		{
			_canClick = canClick_;
			AvatarShowInfo info = AvatarShowInfo.CreateAvatarShowInfoByTeam(team_);
			showAvatar(info, showWing_, cb_, canRotate_, canPlayAni_, showShadow_);
		}

		public void ShowRoleByAvatarShowInfo(AvatarShowInfo info_, bool canRotate_)
		{
			showAvatar(info_, true, null, canRotate_, true, true);
		}

		/// <summary>
		/// Shows the role a Lua table describes: heroId, heroJob and wingId (-1 for none).
		/// </summary>
		public void ShowScriptRoleHero(LuaTable table_)
		{
			int heroId = Convert.ToInt32(table_["heroId"] ?? 0);
			int heroJob = Convert.ToInt32(table_["heroJob"] ?? 1);
			int wingId = Convert.ToInt32(table_["wingId"] ?? -1);
			ShowRoleByAvatarShowInfo(new AvatarShowInfo(heroId, heroJob, wingId), true);
		}

		/// <summary>
		/// Puts a fashion on the model shown, in place of the one worn on the same part.
		/// </summary>
		public void EquipFashion(int fashionId_)
		{
			FashionData data = FashionData.GetData((uint)fashionId_);
			if (data == null || hero_gob == null)
			{
				return;
			}
			GameObject old;
			if (_fashion_gobs.TryGetValue(data.Part, out old) && old != null)
			{
				UnityEngine.Object.Destroy(old);
			}
			_fashion_gobs.Remove(data.Part);
			GameObject owner = hero_gob;
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>(UIAssetPath.GetFullModelUrl(data.Model), delegate (GameObject prefab_)
			{
				if (prefab_ != null && hero_gob == owner)
				{
					_fashion_gobs[data.Part] = UnityEngine.Object.Instantiate(prefab_, owner.transform, false);
				}
			}, gameObject);
		}

		/// <summary>
		/// Puts a wing on the model shown, in place of the one it wears.
		/// </summary>
		public void EquipWing(int wingId_)
		{
			if (_wing_gob != null)
			{
				UnityEngine.Object.Destroy(_wing_gob);
				_wing_gob = null;
			}
			WingData data = WingData.GetData((uint)wingId_);
			if (data == null || hero_gob == null)
			{
				return;
			}
			GameObject owner = hero_gob;
			SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>(UIAssetPath.GetRoleWingsPath(data.Model), delegate (GameObject prefab_)
			{
				if (prefab_ != null && hero_gob == owner)
				{
					_wing_gob = UnityEngine.Object.Instantiate(prefab_, owner.transform, false);
				}
			}, gameObject);
		}

		/// <summary>
		/// Turns the model back to how it was shown.
		/// </summary>
		public void ResetOriginal()
		{
			if (_rotateBase != null)
			{
				_rotateBase.localRotation = _originalRotation;
			}
		}

		public Vector3 GetScale(float scale_)
		{
			float s = scale_ * scale_correct;
			return new Vector3(s, s, s);
		}

		public Vector3 GetRotation(float x_, float y_, float z_)
		{
			return new Vector3(x_, y_ * rotation_y_correct_multiply + rotation_y_correct_sum, z_);
		}

		/// <summary>
		/// Gives the model's skinned meshes the UI shader, and gives them back.
		/// </summary>
		public static SkinnedMeshRenderer[] ChangeShaderToUIShader(GameObject go_)
		{
			return changeShader(go_, UIShaderName);
		}

		public static void ChangeShaderToRoleDiffuse(GameObject go_)
		{
			changeShader(go_, RoleDiffuseShaderName);
		}

		public void OnPointerClick(PointerEventData eventData_)
		{
			if (_canClick && _canPlayAni && hero_gob != null && !string.IsNullOrEmpty(_displayAni))
			{
				PlayDisplayAni(hero_gob, _displayAni);
			}
		}

		private const string UIShaderName = "UI/Default";
		private const string RoleDiffuseShaderName = "Mobile/Diffuse";

		private static SkinnedMeshRenderer[] changeShader(GameObject go_, string shaderName_)
		{
			SkinnedMeshRenderer[] renderers = go_.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			Shader shader = Shader.Find(shaderName_);
			foreach (SkinnedMeshRenderer r in renderers)
			{
				r.material.shader = shader;
			}
			return renderers;
		}

		private void showAvatar(AvatarShowInfo info_, bool showWing_, Action cb_, bool canRotate_, bool canPlayAni_, bool showShadow_)
		{
			HeroData data = HeroData.GetData((uint)info_.HeroId);
			showHero(data, info_.HeroJob, 1, delegate ()
			{
				if (info_.IsDisplayFashion)
				{
					foreach (int fashion in info_.HeroFashionList)
					{
						if (fashion > 0)
						{
							EquipFashion(fashion);
						}
					}
				}
				if (showWing_ && info_.IsDisplayWing)
				{
					EquipWing(info_.WingId);
				}
				if (cb_ != null)
				{
					cb_();
				}
			}, canRotate_, canPlayAni_, showShadow_);
		}

		private void showHero(HeroData data_, int job_, float scale_, Action cb_, bool canRotate_, bool canPlayAni_, bool showShadow_)
		{
			if (data_ == null)
			{
				return;
			}
			_displayAni = data_.UiAction;
			string name = uiModelName(data_.UIModelId, data_.ModelId);
			showModel(job_ > 0 ? WaterGameConst.GetHeroJobUrl(name, job_) : name, scale_, cb_, canRotate_, canPlayAni_, showShadow_);
		}

		private void showModel(string modelName_, float scale_, Action cb_, bool canRotate_, bool canPlayAni_, bool showShadow_)
		{
			showModelByUrl(UIAssetPath.GetFullModelUrl(modelName_), Vector3.zero, GetRotation(0, 0, 0), GetScale(scale_), cb_, canRotate_, canPlayAni_, showShadow_);
		}

		/// <summary>
		/// The UI model, or the "_s" show model of the model when the row names no UI model.
		/// </summary>
		private static string uiModelName(string uiModelId_, string modelId_)
		{
			return string.IsNullOrEmpty(uiModelId_) ? UIAssetPath.GetUIShowModelName(modelId_) : uiModelId_;
		}

		/// <summary>
		/// A callback given from Lua as a function, or from C# as an Action; it gets the model.
		/// </summary>
		private Action shownCallback(object onShown_)
		{
			Action action = onShown_ as Action;
			if (action != null)
			{
				return action;
			}
			LuaFunction func = onShown_ as LuaFunction;
			if (func != null)
			{
				return delegate () { func.Call(hero_gob); };
			}
			return null;
		}


		/// <summary>
		/// A display animation playing: it waits (as a coroutine step) until the state's clip has
		/// played once. Without an animator or clip there is nothing to wait for.
		/// </summary>
		public class PlayDisplayOperation : CustomYieldInstruction
		{
			private readonly float _endTime;

			public PlayDisplayOperation(Animator animator_, string aniName_)
			{
				_endTime = Time.time;
				if (animator_ == null || string.IsNullOrEmpty(aniName_))
				{
					return;
				}
				animator_.Play(aniName_);
				RuntimeAnimatorController controller = animator_.runtimeAnimatorController;
				if (controller == null)
				{
					return;
				}
				foreach (AnimationClip clip in controller.animationClips)
				{
					if (clip != null && clip.name == aniName_)
					{
						_endTime += clip.length;
						break;
					}
				}
			}

			public override bool keepWaiting
			{
				get { return Time.time < _endTime; }
			}
		}
	}
}
