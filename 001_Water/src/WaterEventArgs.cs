/// <summary>
/// The args an EventManager listener gets with its sender: a name and a value.
/// </summary>
public class WaterEventArgs
{
	public string name;

	public object data;

	public WaterEventArgs(string name_, object data_)
	{
		name = name_;
		data = data_;
	}
}
