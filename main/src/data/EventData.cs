namespace data
{
	/// <summary>
	/// An event (one table row). The code reads only its id_ so far.
	/// </summary>
	public class EventData
	{
		public int id_;
	}
}
