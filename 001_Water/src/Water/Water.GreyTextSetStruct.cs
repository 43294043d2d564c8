/*
 * A value type that bundles two Unity Color fields with a gradient flag.
 */
using UnityEngine;

namespace Water
{
	public struct GreyTextSetStruct
	{
		public Color store_color;
		public Color outline_color;
		public bool isGradient;
	}
}
