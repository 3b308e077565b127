// AppData.3.cs names YuudouTextData without importing data.
global using YuudouTextData = data.YuudouTextData;
using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A guidance text; finishTermScript_ is the condition that ends it. Only state_ is saved.
	/// </summary>
	public class YuudouTextData
	{
		public int id_;
		public int state_;
		public string finishTermScript_;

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
