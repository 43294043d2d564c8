using LuaInterface;

namespace Water
{
	/// <summary>
	/// Whether one red dot shows: CalcStateCB (or the Lua function CalcStateLua) decides, and the
	/// answer is cached until the state is marked dirty.
	/// </summary>
	public class RedDotState : WaterPropertyBase
	{
		public delegate bool RedDotStateCalc(RedDotState state);

		public RedDotStateCalc CalcStateCB;
		public LuaFunction CalcStateLua;
		public RedDotID id;
		private bool value;

		public RedDotState(RedDotID id)
		{
			this.id = id;
		}

		public bool GetValue()
		{
			if (IsDirty)
			{
				IsDirty = false;
				if (CalcStateCB != null)
				{
					value = CalcStateCB(this);
				}
				else if (CalcStateLua != null)
				{
					object[] r = CalcStateLua.Call(this);
					value = r != null && r.Length > 0 && r[0] is bool && (bool)r[0];
				}
				else
				{
					value = false;
				}
			}
			return value;
		}

		public bool GetValueCache()
		{
			return value;
		}

		public void Dispose()
		{
			CalcStateCB = null;
			CalcStateLua = null;
		}
	}
}
