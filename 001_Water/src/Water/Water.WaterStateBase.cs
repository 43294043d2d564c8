using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// A piece of client state that others can depend on. a.AddStateDependency(b) makes b depend
	/// on a: when a changes, b (and whatever depends on b) is marked dirty.
	/// </summary>
	public class WaterStateBase
	{
		private List<WaterStateBase> dependents;

		public bool IsDirty { get; set; }

		public void AddStateDependency(WaterStateBase state)
		{
			if (state == null || state == this) return;
			if (dependents == null) dependents = new List<WaterStateBase>();
			if (!dependents.Contains(state)) dependents.Add(state);
		}

		public void RemoveStateDependency(WaterStateBase state)
		{
			if (dependents != null) dependents.Remove(state);
		}

		/// <summary>
		/// Marks this state dirty and tells its dependents. A state already dirty has told them.
		/// </summary>
		public virtual void SetDirty()
		{
			if (IsDirty) return;
			IsDirty = true;
			NotifyDependents();
		}

		protected void NotifyDependents()
		{
			if (dependents == null) return;
			foreach (var d in dependents.ToArray()) d.SetDirty();
		}
	}
}
