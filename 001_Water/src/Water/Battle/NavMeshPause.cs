/*
 * Stops moving nav mesh agents where they stand and lets them move again; agents that are already
 * stopped are skipped.
 */
using UnityEngine.AI;

namespace Water.Battle
{
	public class NavMeshPause : RootPause<NavMeshAgent>
	{
		protected override bool Pause(NavMeshAgent agent)
		{
			if (agent.isStopped) {
				return false;
			}
			agent.isStopped = true;
			return true;
		}

		protected override void Resume(NavMeshAgent agent)
		{
			agent.isStopped = false;
		}
	}
}
