namespace data
{
	/// <summary>
	/// A piece of clothing. gender_ 2 fits either gender; state_ 1 means made. Only state_ is saved.
	/// </summary>
	public class ClothData : StateData
	{
		public int type_;
		public int gender_;
		public int flag_;
		public int[] data_;		//0:シート 1:顔

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

		public int GetData(int index)
		{
			return data_[index];
		}
	}
}
