using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A list item whose behaviour is written in Lua. Init calls ctorFunc with the item; the table it
	/// returns is luaObj, and the item's calls go on to luaObj's methods of the same name
	/// (InitUIView, SetUiData, OnSelectHandle, chosePrefab, Dispose) where it has them.
	/// </summary>
	public class ScriptMultipleListItem : MultipleBaseListItem
	{
		public LuaFunction ctorFunc;

		public LuaTable luaObj;

		public static ScriptMultipleListItem Get(GameObject go_)
		{
			ScriptMultipleListItem item = go_.GetComponent<ScriptMultipleListItem>();
			if (item == null)
			{
				item = go_.AddComponent<ScriptMultipleListItem>();
			}
			return item;
		}

		public void Init()
		{
			if (luaObj == null && ctorFunc != null)
			{
				object[] rets = ctorFunc.Call(this);
				luaObj = rets != null && rets.Length > 0 ? rets[0] as LuaTable : null;
			}
		}

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			Init();
			callLua("InitUIView", param_);
		}

		public override void SetUiData(object data_)
		{
			Init();
			base.SetUiData(data_);
			callLua("SetUiData", data_);
		}

		public override void OnSelectHandle(bool isSelect_)
		{
			callLua("OnSelectHandle", isSelect_);
		}

		public override int chosePrefab(object data_)
		{
			Init();
			object[] rets = callLua("chosePrefab", data_);
			return rets != null && rets.Length > 0 && rets[0] is double ? (int)(double)rets[0] : 0;
		}

		public override void Dispose()
		{
			callLua("Dispose");
			base.Dispose();
		}

		private object[] callLua(string name_, params object[] args_)
		{
			var func = luaObj != null ? luaObj[name_] as LuaFunction : null;
			if (func == null)
			{
				return null;
			}
			var all = new object[args_.Length + 1];
			all[0] = luaObj;
			args_.CopyTo(all, 1);
			return func.Call(all);
		}
	}
}
