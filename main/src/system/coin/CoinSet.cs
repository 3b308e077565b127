/*
 * Holds the coins from one purchase: product id, remaining count, purchase time, days left and an
 * expired flag. The constructor starts the time and days at zero. Save and load copy the fields in
 * a fixed order, with the numeric values wrapped in SecureInt and SecureLong.
 */
using java.io;
using bririlin.unity.util;

namespace system.coin
{
	/**
	 * 購入1回分のコイン
	 */
	public class CoinSet
	{
		/** 商品ID (-1 = tickets from before the coin system) */
		public int Id;
		/** 残り枚数 */
		public SecureInt Num;
		/** 購入時刻[ms] */
		public SecureLong PurchaseTime;
		/** 有効期限までの日数 */
		public SecureLong RemainDays;
		/** 期限切れ */
		public bool Expiration = false;

		public CoinSet(int id, int num)
		{
			Id = id;
			Num = new SecureInt(num);
			PurchaseTime = new SecureLong(0);
			RemainDays = new SecureLong(0);
		}

		public void Serialize(ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, Id);
			StreamUtil.WriteInt(os, Num.Get());
			StreamUtil.WriteLong(os, PurchaseTime.Get());
			StreamUtil.WriteLong(os, RemainDays.Get());
			StreamUtil.WriteBool(os, Expiration);
		}

		public void Deserialize(ByteArrayInputStream @is)
		{
			Id = StreamUtil.ReadInt(@is);
			Num = new SecureInt(StreamUtil.ReadInt(@is));
			PurchaseTime = new SecureLong(StreamUtil.ReadLong(@is));
			RemainDays = new SecureLong(StreamUtil.ReadLong(@is));
			Expiration = StreamUtil.ReadBool(@is);
		}
	}
}
