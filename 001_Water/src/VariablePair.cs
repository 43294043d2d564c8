/// <summary>
/// A tree variable handed to a new tree by name.
/// </summary>
public struct VariablePair
{
	public string name;
	public object param;
}
