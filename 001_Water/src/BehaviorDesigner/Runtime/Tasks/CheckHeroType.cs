/*
 * Action that succeeds when the hero config row for the target's SoldierProxy DataID has the given
 * HeroType, and fails when the row is missing or differs.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water;
using Water.Config;

namespace BehaviorDesigner.Runtime.Tasks
{
    public class CheckHeroType : Action
    {
        public SharedGameObject target;
        public HeroType type;

        public override TaskStatus OnUpdate()
        {
            var go = GetDefaultGameObject(target.Value);
            var sp = go.GetComponent<SoldierProxy>();
            var data = HeroData.GetData((uint) sp.DataID);
            if (data != null && data.Type == (int) type)
                return TaskStatus.Success;
            return TaskStatus.Failure;
        }
    }
}
