/*
 * A value type holding the role and union names, a color, a VIP level, a title path and a head
 * kind.
 */
using UnityEngine;

namespace Water
{
	public struct RoleHeadInfo
	{
		public string RoleName;
		public string UnionName;
		public int Color;
		public int VipLv;
		public string TitlePath;
		public EHeadType HeadType;
	}
}
