namespace data
{
	/// <summary>
	/// The sebs of a building's visit panel: back, moving object (-1 none) and human.
	/// </summary>
	public class VisitAnimeData
	{
		public int id_;
		public int sebBack_;
		public int sebObject_;
		public int sebHuman_;
	}
}
