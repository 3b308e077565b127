namespace data
{
	/// <summary>
	/// A lottery (gatya): type_ 0 normal; element_ / rank_ -1 mean any. Only state_ is saved.
	/// </summary>
	public class FukubikiData : StateData
	{
		public int type_;
		public int element_;
		public int rank_;
		public int flag_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}
	}
}
