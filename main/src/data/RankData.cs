namespace data
{
	/// <summary>
	/// One rank: exp_ to reach the next and cost_ the team cost limit. Indexed by rank.
	/// </summary>
	public class RankData
	{
		public int rank_;
		public int exp_;
		public int cost_;
	}
}
