namespace data
{
	/// <summary>
	/// A company skill. Only state_ changes and is saved.
	/// </summary>
	public class CompanySkillData : StateData
	{
	}
}
