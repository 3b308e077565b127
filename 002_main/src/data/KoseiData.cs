namespace data
{
	/// <summary>
	/// A personality (one table row). The code reads only its id_ so far.
	/// </summary>
	public class KoseiData
	{
		public int id_;
	}
}
