namespace data
{
	/// <summary>
	/// A battle bonus; bonusScore_ is its score percent.
	/// </summary>
	public class BattleBonusData
	{
		public int id_;
		public int bonusScore_;
	}
}
