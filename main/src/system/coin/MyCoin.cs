/*
 * Keeps the player's coin sets and a log of coin changes in one shared instance. NewGame must
 * create the list before AddCoin is used. GetCoin sums the sets not marked expired, and AddCoin
 * records the total before and after a set is added. Saving writes the set count (-1 for no list),
 * then each set, then the log; loading restores the same shape and keeps the list null when -1 is
 * read.
 */
using System.Collections.Generic;
using java.io;
using java.lang;
using bririlin.unity.util;

namespace system.coin
{
	/**
	 * コイン (the bought coin sets and the log of their changes)
	 */
	public class MyCoin
	{
		public const int LOG_ADD = 0;	// コインを足した

		private static MyCoin instance_ = null;

		/** コインのセット (null until NewGame) */
		private List<CoinSet> coinList_ = null;
		/** 増減の記録 (oldest first) */
		private List<CoinLogRecord> log_ = new List<CoinLogRecord>();

		public static MyCoin GetInstance()
		{
			if (instance_ == null)
			{
				instance_ = new MyCoin();
			}
			return instance_;
		}

		/** Starts an empty coin list; clearLog empties the log as well */
		public void NewGame(bool clearLog)
		{
			coinList_ = new List<CoinSet>();
			if (clearLog)
			{
				log_ = new List<CoinLogRecord>();
			}
		}

		public List<CoinSet> GetCoinList()
		{
			return coinList_;
		}

		public List<CoinLogRecord> GetLog()
		{
			return log_;
		}

		/** 使えるコインの枚数 (sets not expired) */
		public int GetCoin()
		{
			int num = 0;
			// A null list counts as zero coins rather than failing.
			for (int i = 0; coinList_ != null && i < coinList_.Count; i++)
			{
				if (!coinList_[i].Expiration)
				{
					num += coinList_[i].Num.Get();
				}
			}
			return num;
		}

		/** Adds the set and logs the change */
		public void AddCoin(CoinSet set)
		{
			CoinLogRecord record = new CoinLogRecord();
			record.Time = new SecureLong(JSystem.CurrentTimeMillis());
			record.Type = new SecureInt(LOG_ADD);
			// Before and After are taken around the Add, so adding a set of 10 logs 30 before and
			// 40 after. An expired set adds nothing to After.
			record.Before = new SecureInt(GetCoin());
			coinList_.Add(set);
			record.After = new SecureInt(GetCoin());
			AddLog(record);
		}

		public void AddLog(CoinLogRecord record)
		{
			log_.Add(record);
		}

		public void Serialize(ByteArrayOutputStream os)
		{
			// -1 = no list yet
			StreamUtil.WriteInt(os, coinList_ == null ? -1 : coinList_.Count);
			for (int i = 0; coinList_ != null && i < coinList_.Count; i++)
			{
				coinList_[i].Serialize(os);
			}
			StreamUtil.WriteInt(os, log_.Count);
			for (int i = 0; i < log_.Count; i++)
			{
				log_[i].Serialize(os);
			}
		}

		public void Deserialize(ByteArrayInputStream @is)
		{
			int num = StreamUtil.ReadInt(@is);
			// -1 restores the no-list state, and the loop then does not run because num is
			// negative.
			coinList_ = num < 0 ? null : new List<CoinSet>();
			for (int i = 0; i < num; i++)
			{
				CoinSet set = new CoinSet(0, 0);
				set.Deserialize(@is);
				coinList_.Add(set);
			}
			num = StreamUtil.ReadInt(@is);
			// The log is replaced, not appended to.
			log_ = new List<CoinLogRecord>();
			for (int i = 0; i < num; i++)
			{
				CoinLogRecord record = new CoinLogRecord();
				record.Deserialize(@is);
				log_.Add(record);
			}
		}
	}
}
