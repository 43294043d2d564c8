using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A view whose behaviour is written in Lua. The first InitUIView calls ctorFunc with the view; the
	/// table it returns is luaObj, and the view's calls go on to luaObj's methods of the same name
	/// (InitUIView, Dispose, OnGetFromCache, OnReturnToCache) where it has them. updateFunc, when set,
	/// is called with luaObj every frame.
	/// </summary>
	public class ScriptBaseView : BaseView
	{
		public LuaFunction ctorFunc;

		public LuaTable luaObj;

		public LuaFunction updateFunc;

		public override bool IsShowBG
		{
			get { return luaObj != null && luaObj["IsShowBG"] is bool && (bool)luaObj["IsShowBG"]; }
		}

		public override HoverViewType ViewHoverType
		{
			get
			{
				object v = luaObj != null ? luaObj["ViewHoverType"] : null;
				return v is double ? (HoverViewType)(int)(double)v : HoverViewType.UnShow;
			}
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

		public override void OnGetFromCache(object param_)
		{
			base.OnGetFromCache(param_);
			callLua("OnGetFromCache", param_);
		}

		public override void OnReturnToCache()
		{
			base.OnReturnToCache();
			callLua("OnReturnToCache");
		}

		/// <summary>
		/// Makes viewType under this view with param_ as its data and hands its object to onLoaded_.
		/// </summary>
		public void AddScriptSubUI(UIType viewType_, object param_, LuaFunction onLoaded_, bool isAsync_)
		{
			UIManager.Instance.CreateUI(transform, viewType_, delegate (GameObject go_)
			{
				if (onLoaded_ != null)
				{
					onLoaded_.Call(go_);
				}
			}, isAsync_, param_);
		}

		public void WaitForOneFrame(Action cb_)
		{
			StartCoroutine(waitForOneFrame(cb_));
		}

		private IEnumerator waitForOneFrame(Action cb_)
		{
			yield return null;
			if (cb_ != null)
			{
				cb_();
			}
		}

		protected virtual void Update()
		{
			if (updateFunc != null)
			{
				updateFunc.Call(luaObj);
			}
		}

		private void callLua(string name_, params object[] args_)
		{
			CallLuaMethod(luaObj, name_, args_);
		}

		/// <summary>
		/// Calls self_'s Lua function name_ with self_ first, if self_ has one.
		/// </summary>
		internal static void CallLuaMethod(LuaTable self_, string name_, object[] args_)
		{
			var func = self_ != null ? self_[name_] as LuaFunction : null;
			if (func == null)
			{
				return;
			}
			var all = new object[args_.Length + 1];
			all[0] = self_;
			args_.CopyTo(all, 1);
			func.Call(all);
		}
	}
}
