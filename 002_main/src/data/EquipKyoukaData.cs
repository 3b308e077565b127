namespace data
{
	/// <summary>
	/// An equip strengthening pattern (one table row). The code reads only its id_ so far.
	/// </summary>
	public class EquipKyoukaData
	{
		public int id_;
	}
}
