namespace data
{
	/// <summary>
	/// A vehicle; sebHuman_ is the rider's seb (-1 none), flag 32 draws the rider behind it.
	/// </summary>
	public class VehicleData
	{
		public int id_;
		public int flag_;
		public int sebHuman_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}
	}
}
