/*
 * Describes one pop-up window. The data-based factories store an object plus one callback: a C#
 * action or a Lua function. The string-based factories store the text and the button set, plus
 * either a Lua function or an Action<PopWinVO>. Each factory fills only its own fields and leaves
 * the rest at their defaults.
 */
using System;
using LuaInterface;

/// <summary>
/// What a pop-up window shows and whom it tells how it was closed: DefaultPopWinTypeCB (with this
/// object), CustomBack (with VoData) or the script's CustomLuaBack.
/// </summary>
public class PopWinVO
{
	public PopWinShowType VoShowType;
	/// <summary>
	/// Starts as None, the enum's default, until something sets it.
	/// </summary>
	public PopWinHandleBackType VoHandleBackType;
	public string VoShowStr;
	public Action<PopWinVO> DefaultPopWinTypeCB;
	public Action<object> CustomBack;
	public LuaFunction CustomLuaBack;
	public object VoData;

	public PopWinVO()
	{
	}

	public PopWinVO(object data_, Action<object> customBack_)
	{
		VoData = data_;
		CustomBack = customBack_;
	}

	public static PopWinVO CreateNotciePopWinVo(object data_, Action<object> customBack_)
	{
		return new PopWinVO(data_, customBack_);
	}

	public static PopWinVO CreateScriptNotciePopWinVo(object data_, LuaFunction luaBack_)
	{
		// CustomBack is passed as null, so the Lua function is the only callback this object
		// carries.
		PopWinVO vo = new PopWinVO(data_, null);
		vo.CustomLuaBack = luaBack_;
		return vo;
	}

	public static PopWinVO CreateScriptGenralNotciePopWinVo(string str_, PopWinShowType type_, LuaFunction luaBack_)
	{
		// The data-based factories leave VoShowType at Sure, the enum's first value. Only the
		// string-based ones choose the buttons.
		PopWinVO vo = new PopWinVO();
		vo.VoShowStr = str_;
		vo.VoShowType = type_;
		vo.CustomLuaBack = luaBack_;
		return vo;
	}

	public static PopWinVO CreateGenralNotciePopWinVo(string str_, PopWinShowType type_, Action<PopWinVO> cb_)
	{
		PopWinVO vo = new PopWinVO();
		vo.VoShowStr = str_;
		vo.VoShowType = type_;
		vo.DefaultPopWinTypeCB = cb_;
		return vo;
	}
}
