namespace data
{
	/// <summary>
	/// A time capsule (one table row). The code reads only its id_ so far.
	/// </summary>
	public class TimeCapsulData
	{
		public int id_;
	}
}
