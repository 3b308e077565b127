using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A data table row whose state_ changes in play; only state_ is saved.
	/// </summary>
	public class StateData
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
