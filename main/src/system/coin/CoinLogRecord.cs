/*
 * Holds one coin change record: time in ms, kind, and the count before and after, each kept in a
 * SecureInt or SecureLong. Saving writes their plain values in that order, and loading wraps the
 * read values in new instances.
 */
using java.io;
using bririlin.unity.util;

namespace system.coin
{
	/**
	 * コイン増減の記録1件
	 */
	public class CoinLogRecord
	{
		/** 時刻[ms] */
		public SecureLong Time = new SecureLong(0);
		/** 種類 */
		public SecureInt Type = new SecureInt(0);
		/** 増減前の枚数 */
		public SecureInt Before = new SecureInt(0);
		/** 増減後の枚数 */
		public SecureInt After = new SecureInt(0);

		public void Serialize(ByteArrayOutputStream os)
		{
			StreamUtil.WriteLong(os, Time.Get());
			StreamUtil.WriteInt(os, Type.Get());
			StreamUtil.WriteInt(os, Before.Get());
			StreamUtil.WriteInt(os, After.Get());
		}

		public void Deserialize(ByteArrayInputStream @is)
		{
			Time = new SecureLong(StreamUtil.ReadLong(@is));
			Type = new SecureInt(StreamUtil.ReadInt(@is));
			Before = new SecureInt(StreamUtil.ReadInt(@is));
			After = new SecureInt(StreamUtil.ReadInt(@is));
		}
	}
}
