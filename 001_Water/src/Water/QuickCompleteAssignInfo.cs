namespace Water
{
	/// <summary>
	/// The item the role sweeps a stage for, and that stage.
	/// </summary>
	public class QuickCompleteAssignInfo
	{
		public ReqItem reqItem;
		public uint stageId;

		public QuickCompleteAssignInfo(ReqItem reqItem_, uint stageId_)
		{
			reqItem = reqItem_;
			stageId = stageId_;
		}
	}
}
