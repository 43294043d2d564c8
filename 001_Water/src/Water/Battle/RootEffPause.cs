using System.Collections.Generic;

namespace Water.Battle
{
	/// <summary>
	/// Effects stand still (time scale 0) and get their own time scale back.
	/// </summary>
	public class RootEffPause : RootPause<EffectBehaviour>
	{
		private readonly Dictionary<EffectBehaviour, float> _scales = new Dictionary<EffectBehaviour, float>();

		protected override bool Pause(EffectBehaviour eff)
		{
			_scales[eff] = eff.TimeScale;
			eff.SetTimeScale(0f);
			return true;
		}

		protected override void Resume(EffectBehaviour eff)
		{
			float scale;
			eff.SetTimeScale(_scales.TryGetValue(eff, out scale) ? scale : 1f);
			_scales.Remove(eff);
		}
	}
}
