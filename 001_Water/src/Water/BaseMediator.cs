namespace Water
{
	/// <summary>
	/// Base of the mediators between the server's messages and the game: made, it sets up its listeners
	/// (InitListener); disposed, it removes them.
	/// </summary>
	public class BaseMediator
	{
		public BaseMediator()
		{
			InitListener();
		}

		protected virtual void InitListener()
		{
		}

		public virtual void Dispose()
		{
		}
	}
}
