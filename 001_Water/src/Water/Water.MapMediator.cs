using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.C2S;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// The role's maps and stages, built from the map and stage tables (a stage belongs to the map
	/// its row names), the map selection of the map views and the stage requests it sends.
	/// </summary>
	public class MapMediator : BaseMediator
	{
		public delegate void QuickCompDelegate(Reward reward);

		public const string E_STAGE_UPDATE_EVENT_NAME = "MapMediator.StageUpdate";
		public const string E_MAP_UPDATE_EVENT_NAME = "MapMediator.MapUpdate";
		public const string E_STAGE_REFILL_FINISH_EVENT_NAME = "MapMediator.StageRefillFinish";

		public UnityEngine.Events.UnityAction onEnterBigMap;
		public Action onSelectedStageChanged;
		public OpenBigMapState openBigMapState = OpenBigMapState.E_None;
		public int MapModuleId;
		public QuickCompleteAssignInfo QuickCompleteAssignReward;
		public int selectedMapId;
		public int LastMapTabIndex;

		private uint _selectedStageId;
		private QuickCompDelegate quickCompleteCB;
		private Dictionary<int, MapInfo> _maps;
		private Dictionary<uint, StageInfo> _stages;

		protected override void InitListener()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_QUICK_COMPLETE_RESULT)).ToString(), new Func<INotification, bool>(OnQuickComplete));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_REFILL_RESULT)).ToString(), new Func<INotification, bool>(OnStageRefill));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnStageInfoUpdate));
		}

		public override void Dispose()
		{
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_QUICK_COMPLETE_RESULT)).ToString(), new Func<INotification, bool>(OnQuickComplete));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_REFILL_RESULT)).ToString(), new Func<INotification, bool>(OnStageRefill));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_STAGE_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnStageInfoUpdate));
			base.Dispose();
		}

		private bool OnQuickComplete(INotification note)
		{
			SC_STAGE_QUICK_COMPLETE_RESULT msg = note.Body as SC_STAGE_QUICK_COMPLETE_RESULT;
			if (quickCompleteCB != null) quickCompleteCB(new Reward(msg.reward));
			return true;
		}

		private bool OnStageRefill(INotification note)
		{
			SingletonFactory<EventManager>.Instance.DispatchEvent(E_STAGE_REFILL_FINISH_EVENT_NAME);
			return true;
		}

		/// <summary>
		/// The server's word on the role's stages (stars, today's challenges and refills) and maps (opened
		/// chests); the views hear of it through E_STAGE_UPDATE_EVENT_NAME and E_MAP_UPDATE_EVENT_NAME.
		/// </summary>
		private bool OnStageInfoUpdate(INotification note)
		{
			SC_STAGE_INFO_ADD_UPDATE msg = note.Body as SC_STAGE_INFO_ADD_UPDATE;
			foreach (var s in msg.stages)
			{
				StageInfo stage = getStage((uint)s.stage_id);
				if (stage != null) stage.updateSrvData(s);
			}
			foreach (var m in msg.maps)
			{
				MapInfo map = getMap(m.map_id);
				if (map != null) map.updateSrvInfo(m);
			}
			if (msg.stages.Count > 0) SingletonFactory<EventManager>.Instance.DispatchEvent(E_STAGE_UPDATE_EVENT_NAME);
			if (msg.maps.Count > 0) SingletonFactory<EventManager>.Instance.DispatchEvent(E_MAP_UPDATE_EVENT_NAME);
			return true;
		}

		/// <summary>
		/// The stage the map views have selected; a change tells onSelectedStageChanged.
		/// </summary>
		public uint selectedStageId
		{
			get { return _selectedStageId; }
			set
			{
				if (_selectedStageId == value) return;
				_selectedStageId = value;
				if (onSelectedStageChanged != null) onSelectedStageChanged();
			}
		}

		public MapInfo selectedMapInfo
		{
			get { return getMap(selectedMapId); }
		}

		public StageInfo selectedStageInfo
		{
			get { return getStage(selectedStageId); }
		}

		/// <summary>
		/// The maps by id, built on first use: each stage row joins the map it names, in stage id order.
		/// </summary>
		private Dictionary<int, MapInfo> Maps
		{
			get
			{
				if (_maps == null) BuildMaps();
				return _maps;
			}
		}

		private Dictionary<uint, StageInfo> Stages
		{
			get
			{
				if (_stages == null) BuildMaps();
				return _stages;
			}
		}

		private void BuildMaps()
		{
			_maps = new Dictionary<int, MapInfo>();
			_stages = new Dictionary<uint, StageInfo>();
			foreach (MapData map in MapData.Load().Values) _maps[(int)map.Map_Id] = new MapInfo((int)map.Map_Id);
			List<StageData> rows = new List<StageData>(StageData.Load().Values);
			rows.Sort((a, b) => a.Stage_Id.CompareTo(b.Stage_Id));
			foreach (StageData row in rows)
			{
				StageInfo stage = new StageInfo(row);
				_stages[row.Stage_Id] = stage;
				MapInfo map;
				if (_maps.TryGetValue(row.Map, out map)) map.addStageInfo(stage);
			}
		}

		/// <summary>
		/// Remembers the item the role is after and the stage that drops it, for the sweep views.
		/// </summary>
		public void CreateQuickCompleteAssignInfo(ReqItem item_, uint stageId_)
		{
			QuickCompleteAssignReward = new QuickCompleteAssignInfo(item_, stageId_);
		}

		public List<StageInfo> getMapStages(int mapId_)
		{
			MapInfo map = getMap(mapId_);
			return map != null ? map.stages : new List<StageInfo>();
		}

		/// <summary>
		/// The maps of one type in their table order.
		/// </summary>
		public List<MapInfo> getMapList(MapType type_)
		{
			List<MapInfo> list = new List<MapInfo>();
			foreach (MapInfo map in Maps.Values)
			{
				if (map.stages.Count > 0 && map.mapType == type_) list.Add(map);
			}
			list.Sort((a, b) => a.MapIndex.CompareTo(b.MapIndex));
			return list;
		}

		/// <summary>
		/// The maps of one type the role can enter (the first map at least).
		/// </summary>
		public List<MapInfo> getShowMapList(MapType type_)
		{
			List<MapInfo> all = getMapList(type_);
			List<MapInfo> list = all.FindAll(m => m.GetLockConditon() == MapInfo.MapLockCondtion.None);
			if (list.Count == 0 && all.Count > 0) list.Add(all[0]);
			return list;
		}

		/// <summary>
		/// The first stage, in map order, that is open and not yet won.
		/// </summary>
		public StageInfo getHeadUnBattledStage(MapType type_)
		{
			foreach (MapInfo map in getMapList(type_))
			{
				foreach (StageInfo stage in map.stages)
				{
					if (stage.isOpenForBattle && !stage.haveBattled) return stage;
				}
			}
			return null;
		}

		/// <summary>
		/// The map of the head unbattled stage, else the last map the role can enter; 0 with none.
		/// </summary>
		public int GetNowBattledMap(MapType type_)
		{
			StageInfo head = getHeadUnBattledStage(type_);
			if (head != null && head.mapInfo != null) return (int)head.mapInfo.config.Map_Id;
			List<MapInfo> shown = getShowMapList(type_);
			return shown.Count > 0 ? (int)shown[shown.Count - 1].config.Map_Id : 0;
		}

		public StageInfo getStage(uint stageId_)
		{
			StageInfo stage;
			Stages.TryGetValue(stageId_, out stage);
			return stage;
		}

		public MapInfo getMap(int mapId_)
		{
			MapInfo map;
			Maps.TryGetValue(mapId_, out map);
			return map;
		}

		public bool isMapAllStagesPassed(int mapId_)
		{
			MapInfo map = getMap(mapId_);
			return map != null && map.isWon;
		}

		public void SendStageStart(int stageId_)
		{
			CS_STAGE_START send = new CS_STAGE_START();
			send.stage_id = stageId_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void startDailyStage(uint stageId_)
		{
			CS_DAILY_STAGE_START send = new CS_DAILY_STAGE_START();
			send.stage_id = (int)stageId_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		/// <summary>
		/// A star chest of any map is ready to open.
		/// </summary>
		public bool IsMapBoxRedShow(RedDotState state_)
		{
			foreach (int mapId in Maps.Keys)
			{
				if (CheckRedHandlePerMap(mapId)) return true;
			}
			return false;
		}

		/// <summary>
		/// A star chest of a map of the type the red dot's param names is ready to open.
		/// </summary>
		public bool CheckRedDotMapChestMapType(RedDotState state_)
		{
			foreach (MapInfo map in getMapList((MapType)state_.id.param))
			{
				if (CheckRedHandlePerMap((int)map.config.Map_Id)) return true;
			}
			return false;
		}

		public bool CheckRedHandlePerMap(int mapId_)
		{
			MapInfo map = getMap(mapId_);
			if (map == null || map.stages.Count == 0) return false;
			for (int i = 0; i < 3; i++)
			{
				if (map.getStarBoxState(i) == MapStarBoxState.E_StarBox_ReadyToOpen) return true;
			}
			return false;
		}

		public void sendMsgQuickComplete(int stageId_)
		{
			CS_STAGE_QUICK_COMPLETE send = new CS_STAGE_QUICK_COMPLETE();
			send.stage_id = stageId_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		/// <summary>
		/// Who hears the reward of the next sweeps.
		/// </summary>
		public void setQuickCompleteCB(QuickCompDelegate cb_)
		{
			quickCompleteCB = cb_;
		}

		public void sendMsgOpenChest(int mapId_, int index_)
		{
			CS_STAGE_OPEN_CHEST send = new CS_STAGE_OPEN_CHEST();
			send.map_id = mapId_;
			send.index = index_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void sendMsgStageRefill(int stageId_)
		{
			CS_STAGE_REFILL send = new CS_STAGE_REFILL();
			send.stage_id = stageId_;
			ProtocolProxy.Instance.SendProtocol(send);
		}
	}
}
