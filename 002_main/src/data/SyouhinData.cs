using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// Goods a resident makes from the materials sozai_ in second_ seconds; state_ 1 means found.
	/// Only state_ is saved.
	/// </summary>
	public class SyouhinData
	{
		public int id_;
		public int state_;
		public int icon_;
		public int second_;
		public int[] sozai_;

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
