namespace data
{
	/// <summary>
	/// A personality (one table row). AppData holds a table of them; nothing reads it yet, so none are loaded.
	/// </summary>
	public class KoseiData
	{
	}
}
