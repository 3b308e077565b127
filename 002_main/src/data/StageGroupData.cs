namespace data
{
	/// <summary>
	/// A stage group (one table row). The code reads only its id_ so far.
	/// </summary>
	public class StageGroupData
	{
		public int id_;
	}
}
