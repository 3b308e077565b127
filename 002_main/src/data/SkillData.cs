namespace data
{
	/// <summary>
	/// A skill (one table row). The code reads only its id_ so far.
	/// </summary>
	public class SkillData
	{
		public int id_;
	}
}
