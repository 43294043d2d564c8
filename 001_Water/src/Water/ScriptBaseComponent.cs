using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A UI component whose behaviour is written in Lua. The first InitUIView calls ctorFunc with the
	/// component; the table it returns is luaObj, and InitUIView and Dispose go on to luaObj's methods
	/// of the same name where it has them.
	/// </summary>
	public class ScriptBaseComponent : UIBaseComponent
	{
		public LuaFunction ctorFunc;

		public LuaTable luaObj;

		/// <summary>
		/// Puts a ScriptBaseComponent built by ctor_ on go_, starts it with param_ and gives back its
		/// Lua table.
		/// </summary>
		public static LuaTable createComponent(GameObject go_, LuaFunction ctor_, object param_)
		{
			ScriptBaseComponent com = go_.AddComponent<ScriptBaseComponent>();
			com.ctorFunc = ctor_;
			com.InitUIView(param_);
			return com.luaObj;
		}

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (luaObj == null && ctorFunc != null)
			{
				object[] rets = ctorFunc.Call(this);
				luaObj = rets != null && rets.Length > 0 ? rets[0] as LuaTable : null;
			}
			callLua("InitUIView", param_);
		}

		public override void Dispose()
		{
			callLua("Dispose");
			base.Dispose();
		}

		private void callLua(string name_, params object[] args_)
		{
			ScriptBaseView.CallLuaMethod(luaObj, name_, args_);
		}
	}
}
