namespace data
{
	/// <summary>
	/// An equip combination (one table row). The code reads only its id_ so far.
	/// </summary>
	public class EquipCMBData
	{
		public int id_;
	}
}
