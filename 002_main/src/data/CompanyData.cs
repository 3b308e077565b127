using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A company; state_ 2 means bought, sort_ orders the lists. Only state_ is saved.
	/// </summary>
	public class CompanyData
	{
		public int id_;
		public int state_;
		public int sort_;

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
