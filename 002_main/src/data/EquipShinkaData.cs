namespace data
{
	/// <summary>
	/// An equip evolution pattern (one table row). The code reads only its id_ so far.
	/// </summary>
	public class EquipShinkaData
	{
		public int id_;
	}
}
