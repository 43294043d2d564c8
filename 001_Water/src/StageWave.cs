using System.Collections.Generic;

/// <summary>A wave of the stage editor, with the events to run when it starts and when it dies.</summary>
[System.Serializable]
public class StageWave
{
	public List<StageWaveEvent> afterActiveEvts = new List<StageWaveEvent>();
	public List<StageWaveEvent> afterDeadEvts = new List<StageWaveEvent>();
}
