namespace data
{
	/// <summary>
	/// A name part (one table row). The code reads only its id_ so far.
	/// </summary>
	public class NameData
	{
		public int id_;
	}
}
