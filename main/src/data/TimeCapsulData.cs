namespace data
{
	/// <summary>
	/// A time capsule (one table row). AppData holds a table of them; nothing reads it yet, so none are loaded.
	/// </summary>
	public class TimeCapsulData
	{
	}
}
