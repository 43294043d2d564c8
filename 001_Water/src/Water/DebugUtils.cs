/*
 * Holds debug buttons and text labels in two public static dictionaries that other code can read
 * and draw. AddButton and AddTxt draw ids from one shared counter, so an id is unique across both
 * maps. RemoveButton and RemoveText drop an entry by that id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Debug buttons and labels on screen, kept by the id each Add returns until removed.
	/// </summary>
	public static class DebugUtils
	{
		public class DebugButton
		{
			public string Text;
			public MonoBehaviour Owner;
			public Vector2 Pos;
			public Action OnClick;
		}

		public class DebugText
		{
			public string Text;
			public Vector2 Pos;
		}

		public static readonly Dictionary<int, DebugButton> Buttons = new Dictionary<int, DebugButton>();
		public static readonly Dictionary<int, DebugText> Texts = new Dictionary<int, DebugText>();
		private static int _nextId;

		public static int AddButton(string text, MonoBehaviour owner, Vector2 pos, Action onClick)
		{
			// Pre-increment makes the first id 1; removing an id that is not present does nothing.
			Buttons[++_nextId] = new DebugButton { Text = text, Owner = owner, Pos = pos, OnClick = onClick };
			return _nextId;
		}

		public static int AddTxt(string text, Vector2 pos)
		{
			Texts[++_nextId] = new DebugText { Text = text, Pos = pos };
			return _nextId;
		}

		public static void RemoveButton(int id)
		{
			Buttons.Remove(id);
		}

		public static void RemoveText(int id)
		{
			Texts.Remove(id);
		}
	}
}
