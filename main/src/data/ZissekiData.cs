namespace data
{
	/// <summary>
	/// An achievement. Only state_ changes and is saved.
	/// </summary>
	public class ZissekiData : StateData
	{
	}
}
