using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A base equipment (waza, gattai waza, robot). Only state_ changes and is saved.
	/// </summary>
	public class KichiEquipData
	{
		public int id_;
		public int state_;

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, state_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			state_ = StreamUtil.ReadInt(@is);
		}
	}
}
