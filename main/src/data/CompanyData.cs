namespace data
{
	/// <summary>
	/// A company; state_ 2 means bought, sort_ orders the lists. Only state_ is saved.
	/// </summary>
	public class CompanyData : StateData
	{
		public int sort_;
	}
}
