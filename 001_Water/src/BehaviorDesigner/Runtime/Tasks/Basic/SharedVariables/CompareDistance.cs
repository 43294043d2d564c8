/*
 * Condition task that measures the distance between two points and tests it against a threshold.
 * Each point comes from a GameObject's position or, when that shared GameObject is null or marked
 * None, from a fallback Vector3. The test works on squared values, so no square root is taken
 * except in the Get mode, which writes the real distance into compareTo and always succeeds.
 */
using Water;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water.Battle;
using Water.Game.Util;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
    [TaskCategory("Custom/Soldier")]
    [TaskDescription("Returns success if the variable value is equal to the compareTo value.")]
    public class CompareDistance : Conditional
    {
        [SharedRequired]
        public SharedGameObject srcGO;
        public SharedVector3 srcPos;
        [SharedRequired]
        public SharedGameObject destGO;
        public SharedVector3 destPos;
        public CompareOP op;
        public SharedFloat compareTo;

        public override TaskStatus OnUpdate()
        {

            // A GameObject variable that is in use but whose object is gone fails the task instead
            // of falling back to the Vector3.
            if ((srcGO != null && !srcGO.IsNone && null == srcGO.Value)
                || (destGO != null && !destGO.IsNone && null == destGO.Value))
            {
                return TaskStatus.Failure;
            }

            Vector3 src = srcGO == null || srcGO.IsNone ? srcPos.Value : srcGO.Value.transform.position;
            Vector3 dest = destGO == null || destGO.IsNone ? destPos.Value : destGO.Value.transform.position;

            float square = UnityMathUtil.CalXZDistanceSquare(src, dest);

            
            System.Func<float ,float, bool> func = null;
            switch (op)
            {
                case CompareOP.Less:
                    func = (float f1, float f2) => { return f1 < f2; };
                    break;
                case CompareOP.LEqual:
                    func = (float f1, float f2) => { return f1 <= f2; };
                    break;
                case CompareOP.Greater:
                    func = (float f1, float f2) => { return f1 > f2; };
                    break;
                case CompareOP.GEqual:
                    func = (float f1, float f2) => { return f1 >= f2; };
                    break;
                case CompareOP.Get:
                    // Get stores the real distance, e.g. sqrt(25) = 5, and the comparison that
                    // follows returns true, so the task succeeds.
                    compareTo.Value = Mathf.Sqrt(square);
                    func = (float f1, float f2) => { return true; };
                    break;
                default:
                    Debug.LogError("CompareDistance Error!!");
                    break;
            }

            // The threshold is squared to match, so compareTo 4 becomes 16 and a squared distance
            // of 25 fails Less but passes Greater; a negative compareTo squares to a positive
            // value.
            return func(square, compareTo.Value * compareTo.Value) ? TaskStatus.Success : TaskStatus.Failure;
          
        }

        public enum CompareOP
        {
            Less, LEqual, Greater, GEqual, Get
        }
    }
}
