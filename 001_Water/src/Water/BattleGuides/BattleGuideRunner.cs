using System;
using UnityEngine;

namespace Water.BattleGuides
{
	/// <summary>
	/// Runs a battle guide: starts it, updates it every frame until it succeeds, then completes it.
	/// The guide is given in code (Run) or by its class name in the inspector (guideName).
	/// </summary>
	public class BattleGuideRunner : MonoBehaviour
	{
		public string guideName;

		private BattleGuide _guide;

		public BattleGuide Guide
		{
			get { return _guide; }
		}

		public void Run(BattleGuide guide)
		{
			_guide = guide;
			_guide.OnStart();
		}

		private void Start()
		{
			if (_guide == null && !string.IsNullOrEmpty(guideName)) {
				Type type = Type.GetType("Water.BattleGuides." + guideName) ?? Type.GetType(guideName);
				Run((BattleGuide)Activator.CreateInstance(type));
			}
		}

		private void Update()
		{
			if (_guide != null && _guide.OnUpdate() == GuideStatus.Success) {
				_guide.OnComplete();
				_guide = null;
				enabled = false;
			}
		}
	}
}
