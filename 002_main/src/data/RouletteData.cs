namespace data
{
	/// <summary>
	/// A roulette prize (one table row). The code reads only its id_ so far.
	/// </summary>
	public class RouletteData
	{
		public int id_;
	}
}
