namespace data
{
	/// <summary>
	/// A building combination; state_ is raised once it is found. Only state_ changes and is saved.
	/// </summary>
	public class CombinationData : StateData
	{
	}
}
