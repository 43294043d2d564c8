using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using System.Collections.Generic;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityTransform
{
	[TaskDescription("循环移动transform")]
	[TaskCategory("Custom/Camera")]
	public class LoopMoveCamera : Action
	{
		[Tooltip("Strength")]
		public SharedFloat vStrengthX;
		public SharedFloat vStrengthY;
		[Tooltip("Shake time")]
		public SharedFloat shakeTime = 1;
		
		public SharedInt shakeCount = 1;
		
		[Tooltip("振动类型 确定振动方向 0:不振动 1:仅正方向 2:仅负方向 3:正负全有")]
		public SharedInt cycleType = 1;
		
		Camera mainCam;
		
		bool tweenComp;

		bool shake=false;
		
		Vector3 initCamLocalPos;
		
		Water.CameraShakeState state;
		
		Sequence seq;
		
		public override void OnStart()
		{
			tweenComp = false;
			shake = false;
			
			mainCam = Camera.main;
			if (cycleType.Value == 0)
			{
				tweenComp = true;
				return;
			}
			
			state = mainCam.gameObject.GetComponent<Water.CameraShakeState>();
			if (state == null)
			{
				state = mainCam.gameObject.AddComponent<Water.CameraShakeState>();
			}
			
			if (state.isInShake)
			{
				tweenComp = true;
				return;
			}
			
			shake = true;
			state.isInShake = true;
			
			initCamLocalPos = mainCam.transform.localPosition;
			seq = DOTween.Sequence();
			Vector3 tarPosxyz = mainCam.transform.localRotation * new Vector3(vStrengthX.Value, vStrengthY.Value, 0f);
			int count = shakeCount.Value;
			List<Vector3> pathList = new List<Vector3>();
			switch(cycleType.Value)
			{
			case 1:
				tarPosxyz = initCamLocalPos + tarPosxyz;
				for(int i = 0; i < count; i++)
				{
					pathList.Add(tarPosxyz);
					pathList.Add(initCamLocalPos);
				}
				break;
			case 2:
				tarPosxyz = initCamLocalPos - tarPosxyz;
				for(int i = 0; i < count; i++)
				{
					pathList.Add(tarPosxyz);
					pathList.Add(initCamLocalPos);
				}
				break;
			case 3:
				Vector3 v1 = initCamLocalPos + tarPosxyz;
				Vector3 v2 = initCamLocalPos - tarPosxyz;
				for(int i = 0; i < count; i++)
				{
					pathList.Add(v1);
					pathList.Add(v2);
				}
				pathList.Add(initCamLocalPos);
				break;
			}
			
			seq.Append(mainCam.transform.DOLocalPath(pathList.ToArray(), shakeTime.Value, PathType.Linear, PathMode.Full3D, 5));
			
			seq.AppendCallback(delegate()
			                   {
				tweenComp = true;
			}
			                   );
			
			seq.SetAutoKill(true);
		}
		
		public override TaskStatus OnUpdate()
		{
			if(tweenComp)
			{
				return TaskStatus.Success;
			}
			
			return TaskStatus.Running;
		}
		
		public override void OnEnd()
		{
			ResetCamera();
		}
		
		private void ResetCamera()
		{
			if(shake)
			{
				seq.Kill();
				mainCam.transform.localPosition = initCamLocalPos;
				state.isInShake = false;
			}
		}
	}
}
