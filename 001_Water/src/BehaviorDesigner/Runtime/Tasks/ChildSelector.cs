/*
 * Selector that runs whichever child the shared integer kidIdx names, read each time a child is
 * chosen.
 */
using Water;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskIcon("{SkinColor}SelectorIcon.png")]
    [TaskDescription("Run specified child indicated by kidIdx.")]
    public class ChildSelector : ConditionalSelectorBase
    {
        public SharedInt kidIdx;

        protected override int chooseChild()
        {
            return kidIdx.Value;
        }
    }
}
