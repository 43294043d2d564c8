/*
 * Removes from targets every object already recorded in storedGameObjectList and records the rest.
 * Across runs, each object is therefore returned once until the stored list is emptied. The task
 * returns Success while any target remains.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks
{
    // 不重复选取相同目标（搭配清空列表保证攻击没有相同目标）
    public class FilterTargetsWithNoRepeat : Action
    {
        [RequiredField]
        public SharedGameObjectList targets;
        [RequiredField]
        public SharedGameObjectList storedGameObjectList;

        public override void OnStart()
        {
            if (storedGameObjectList != null && storedGameObjectList.Value == null) storedGameObjectList.Value = new System.Collections.Generic.List<GameObject>();
        }

        public override TaskStatus OnUpdate()
        {
            var lenTemp = targets.Value.Count;
            // Walking backward lets RemoveAt(i) leave the unvisited lower indices intact; a
            // duplicate inside targets keeps only its last occurrence, since that one is recorded
            // first.
            for (int i = lenTemp - 1; i >= 0; --i)
            {
                var go = targets.Value[i];
                var dirty = false;
                for (int j = 0, jEnd = storedGameObjectList.Value.Count; j < jEnd; ++j)
                {
                    if (storedGameObjectList.Value[j] == go)
                    {
                        dirty = true;
                        targets.Value.RemoveAt(i);
                        break;
                    }
                }
                if( !dirty ) storedGameObjectList.Value.Add(go);
            }
            return targets.Value.Count > 0 ? TaskStatus.Success : TaskStatus.Failure;
        }
    }

}
