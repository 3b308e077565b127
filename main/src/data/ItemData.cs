using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// An item; flag 16 marks a character item, 32 a map-chip item. enableNum_ is how many may
	/// still be used in the current stage; only it is saved.
	/// </summary>
	public class ItemData
	{
		public int id_;
		public int flag_;
		public int enableNum_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, enableNum_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			enableNum_ = StreamUtil.ReadInt(@is);
		}
	}
}
