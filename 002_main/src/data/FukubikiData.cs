using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A lottery (gatya): type_ 0 normal; element_ / rank_ -1 mean any. Only state_ is saved.
	/// </summary>
	public class FukubikiData
	{
		public int id_;
		public int type_;
		public int element_;
		public int rank_;
		public int flag_;
		public int state_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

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
