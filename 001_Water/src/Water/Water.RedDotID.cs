namespace Water
{
	/// <summary>
	/// Names one red dot: the handle id (RedDotHandleID) and the parameter it is checked with
	/// (an object's uid, or 0).
	/// </summary>
	public struct RedDotID
	{
		public int handleId;
		public int param;

		public RedDotID(int handleId, int param)
		{
			this.handleId = handleId;
			this.param = param;
		}
	}
}
