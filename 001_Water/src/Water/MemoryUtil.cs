/*
 * Frees memory on demand. cleanUpMemory runs the Lua ref-counted and Lua collections when
 * LuaScriptMgr exists, then Resources.UnloadUnusedAssets. The coroutine does the same after five
 * seconds, keeping inMemClean true while it waits.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

namespace Water
{
	public class MemoryUtil
	{	
		static List<UIType> openedUIs = new List<UIType>();

		static int openedUICnt = 0;

		const int maxUIBeforeMemClean = 8;

		const int maxUIOpenedCnt = 30;

		static bool inMemClean = false;

		public static void onUIOpened(UIType ui_) {
		}

		public static void cleanUpMemory() {
			if (LuaScriptMgr.Instance != null) {
				LuaScriptMgr.Instance.RefCountedGC();
			}

			if (LuaScriptMgr.Instance != null) {
				LuaScriptMgr.Instance.LuaGC();
			}

			Resources.UnloadUnusedAssets();
		}

		private static IEnumerator createMemoryCleanCO() {
			inMemClean = true;
			yield return new WaitForSeconds(5.0f);
			MemoryUtil.cleanUpMemory();
			MemoryUtil.inMemClean = false;
		}
	}
}
