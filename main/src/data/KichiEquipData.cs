namespace data
{
	/// <summary>
	/// A base equipment (waza, gattai waza, robot). Only state_ changes and is saved.
	/// </summary>
	public class KichiEquipData : StateData
	{
	}
}
