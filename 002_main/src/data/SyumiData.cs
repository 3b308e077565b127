using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A hobby; ninzuuMax_ is the most visitors it draws. Only state_ is saved.
	/// </summary>
	public class SyumiData
	{
		public int id_;
		public int state_;
		public int ninzuuMax_;

		public int GetNinzuuMax()
		{
			return ninzuuMax_;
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
