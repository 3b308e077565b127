using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A shop offer inside a stage; enable_ is cleared when the stage ends. Only enable_ is saved.
	/// </summary>
	public class StageShopData
	{
		public int id_;
		public bool enable_;

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteBool(os, enable_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			enable_ = StreamUtil.ReadBool(@is);
		}
	}
}
