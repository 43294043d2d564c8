/*
 * Looks up a GameObject by name and stores its Transform, returning Success when one is found and
 * Failure otherwise.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
	// 按名字查找Transform
	[TaskCategory("Basic/GameObject")]
	[TaskDescription("Finds a GameObject by name. Returns Success.")]
	public class FindTransform : Action
	{
		[Tooltip("The GameObject name to find")]
		public SharedString gameObjectName;
		[RequiredField]
		[Tooltip("The object found by name")]
		public SharedTransform storeValue;
		
		public override TaskStatus OnUpdate()
		{
			// GameObject.Find only sees active objects, and it reads a name containing a slash as
			// a hierarchy path.
			var go = GameObject.Find((string)gameObjectName.Value);
			if (go)
			{
				storeValue.Value = go.transform;
				return TaskStatus.Success;
			}
			return TaskStatus.Failure;
		}

		public override void OnReset()
		{
			gameObjectName = null;
			storeValue = null;
		}
	}
}
