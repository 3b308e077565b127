namespace data
{
	/// <summary>
	/// Goods a resident makes from the materials sozai_ in second_ seconds; state_ 1 means found.
	/// Only state_ is saved.
	/// </summary>
	public class SyouhinData : StateData
	{
		public int icon_;
		public int second_;
		public int[] sozai_;
	}
}
