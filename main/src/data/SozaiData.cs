using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A material: type_ 3 research, 4 field crop (grown on hatakeType_ fields). state_ 1 means
	/// found. state_ and the stock are saved.
	/// </summary>
	public class SozaiData
	{
		public int id_;
		public int type_;
		public int hatakeType_;
		public int icon_;
		public int state_;
		public int stock_;

		public int GetStock()
		{
			return stock_;
		}

		/** 在庫を増減する(0未満にはしない) */
		public void AddStock(int add)
		{
			stock_ = System.Math.Max(stock_ + add, 0);
		}

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, state_);
			StreamUtil.WriteInt(os, stock_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			state_ = StreamUtil.ReadInt(@is);
			stock_ = StreamUtil.ReadInt(@is);
		}
	}
}
