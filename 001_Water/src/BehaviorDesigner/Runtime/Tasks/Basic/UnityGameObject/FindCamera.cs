/*
 * Looks up either the UI camera or the main camera, writes its GameObject and Transform into
 * whichever of the two shared variables are set, and returns Success on every update.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
	// 按相机类型查找相机
	[TaskCategory("Custom/Camera")]
	[TaskDescription("Finds a GameObject by name. Returns Success.")]
	public class FindCamera : Action
	{
		public enum ECameraType {
			eMain,
			eUI,
		}
		[Tooltip("相机类型")]
		public ECameraType camType = ECameraType.eMain;
		
        public SharedGameObject storeValue;
        public SharedTransform storeTranValue;

		public override TaskStatus OnUpdate()
		{
            Camera cam;
            // eUI reads the camera held by UIManager; the other value, eMain, uses Camera.main,
            // the first enabled camera tagged MainCamera.
            if( camType == ECameraType.eUI )
                cam = UIManager.Instance.UICamera;
            else cam = Camera.main;
			if (storeValue != null && !storeValue.IsNone)
			{
				storeValue.SetValue(cam.gameObject);
			}
			if (storeTranValue != null && !storeTranValue.IsNone)
			{
				storeTranValue.SetValue(cam.transform);
			}
			return TaskStatus.Success;
		}
	}
}
