namespace data
{
	/// <summary>
	/// A hobby; ninzuuMax_ is the most visitors it draws. Only state_ is saved.
	/// </summary>
	public class SyumiData : StateData
	{
		public int ninzuuMax_;

		public int GetNinzuuMax()
		{
			return ninzuuMax_;
		}
	}
}
