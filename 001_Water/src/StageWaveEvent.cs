using System.Collections.Generic;
using UnityEngine;
using Water.Game;

/// <summary>A stage event set on a wave in the stage editor: what it does, to which walls.</summary>
[System.Serializable]
public class StageWaveEvent
{
	public EStageEventType type;
	public List<Animator> animators = new List<Animator>();
}
