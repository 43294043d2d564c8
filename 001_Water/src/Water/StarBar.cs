/*
 * Shows a star count on the child Images, five stars per series, with each series using its own
 * sprite path.
 */
using UnityEngine;
using UnityEngine.UI;
using Water.Config;
using TMPro;

namespace Water
{
	public class StarBar:VirtualUIBaseComponent
	{
				
		public StarBar ()
		{

		}
		
		
		public void ShowStar (int level)
		{
			// Level 7 gives num 2 and series 1, and level 10 gives num 5 and series 1. Level 0
			// gives num 0 and series 0 (integer division truncates -1/5 to 0), so no stars show.
			int num = level % 5;
			if (num==0&&level!=0) {
				num=5;
			}
			int curSeries_ = (level-1) / 5;			
			string starFullPath_ = string.Empty;
			starFullPath_=UIAssetPath.GetEquipStarFullPath((EquipStarSeries)curSeries_);
			// Everything is hidden first so nothing stale shows while the sprite loads
			// asynchronously.
			for(int i=0;i<transform.childCount;i++) {
				UnityEngineExpandUtils.Visible(transform.GetChild(i),false);
			}
			GameSpriteCache.getSprite(starFullPath_,delegate(Sprite sprite) {
				// Skips the callback if this component has been destroyed before the sprite
				// arrived.
				if(this==null) {
					return;
				}
				for(int i =0;i<transform.childCount;i++){
					var star = transform.GetChild(i);
					if(i<num) {
						star.GetComponent<Image>().sprite=sprite;
						UnityEngineExpandUtils.Visible(star,true);						
					}else {
						UnityEngineExpandUtils.Visible(star,false);
					}
				}
			},gameObject,true);
		}
		
		public void DisableRayCast ()
		{
			for(int i =0;i<transform.childCount;i++){
				var star = transform.GetChild(i);
				star.GetComponent<Image>().raycastTarget=false;
			}
		}
		
		public void ShowStarWithColor (int count, ColorType color)
		{
			// Converts a colour and count into a level, with five levels per colour. For example,
			// (int)color 2 and count 3 give level 8, which shows 3 stars with the series-1 sprite.
			ShowStar((int)(((int)color-1)*5+count));
		}
		
		
		public override void Dispose ()
		{
			base.Dispose ();
		}
	}
}
