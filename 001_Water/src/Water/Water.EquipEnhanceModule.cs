using GameBase.Protocol;
using Protocol.C2S;

namespace Water
{
	/// <summary>
	/// Enhancing one piece of equipment: its level (the server's upgrade) against the table's StrMax,
	/// the gold the server says the next step costs, and the request.
	/// </summary>
	public class EquipEnhanceModule
	{
		private EquipsMediator.EquipServerData _esd;

		public EquipEnhanceModule(EquipsMediator.EquipServerData esd_)
		{
			_esd = esd_;
		}

		public int EnhanceLevel
		{
			get { return _esd.upgrade; }
		}

		public int MaxEnhanceLevel
		{
			get { return _esd.ExcelData.StrMax; }
		}

		public bool isMaxEnhanceLevel
		{
			get { return EnhanceLevel >= MaxEnhanceLevel; }
		}

		/// <summary>
		/// The table's StrMax is the only cap this build knows, so it is the version's cap too.
		/// </summary>
		public bool IsVersionMaxEnhanceLevel
		{
			get { return isMaxEnhanceLevel; }
		}

		public long EnhanceNeededGold
		{
			get { return _esd.ServerData.cost_gold; }
		}

		public ReqItem ReqGold
		{
			get { return new ReqItem((int)SpecialItemID.GOLD, EnhanceNeededGold); }
		}

		public bool Validate()
		{
			return ReqGold.isMeetTheNeed;
		}

		/// <summary>
		/// Asks the server to enhance num_ times; the answer opens the change view once.
		/// </summary>
		public QuickEnhanceDataVO SendProtocol(int num_)
		{
			CS_EQUIP_UPGRADE send = new CS_EQUIP_UPGRADE();
			send.equip_uid = _esd.uid;
			send.time = num_;
			ProtocolProxy.Instance.SendProtocol(send);
			return new QuickEnhanceDataVO();
		}
	}
}
