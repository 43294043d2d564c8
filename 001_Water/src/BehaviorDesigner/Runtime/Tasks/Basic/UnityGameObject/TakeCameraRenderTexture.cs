using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using Water;

#if UNITY_EDITOR
using UnityEditor;
#endif
namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
	[TaskCategory("Custom")]
	[TaskDescription("Take camera render texture")]
	public class TakeCameraRenderTexture : Action 
	{
		[Tooltip("Camera game object")]
		public SharedGameObject camGO;
		public override TaskStatus OnUpdate() 
		{
			Camera cam = camGO.Value.GetComponent<Camera>();
			CameraScreenShot.takeScreenShotTextureFromCamera(cam, 0);
			return TaskStatus.Success;
		}
		
		public override void OnReset() 
		{
			
		}
	}
}
