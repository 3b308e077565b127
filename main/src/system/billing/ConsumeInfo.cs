/*
 * Represents one purchase of a consumable item, starting its remaining uses at the item's
 * per-purchase count and keeping the purchase time in milliseconds.
 */
using java.lang;
using system.billing.ui;

namespace system.billing
{
	/**
	 * 消費型アイテムの購入1回分
	 */
	public class ConsumeInfo
	{
		/** 購入したアイテム */
		public BillingItem parent_;
		/** 残り回数 */
		private long consumeLife_;
		/** 購入時刻[ms] */
		private long purchaseTime_;

		public ConsumeInfo(BillingItem parent, long purchaseTime)
		{
			parent_ = parent;
			consumeLife_ = parent.consumeMax_;
			purchaseTime_ = purchaseTime;
		}

		public long GetConsumeLife()
		{
			return consumeLife_;
		}

		public int GetConsumeMax()
		{
			return parent_.consumeMax_;
		}

		public long GetPurchaseTime()
		{
			return purchaseTime_;
		}

		/** Validity left [sec]; negative once it has run out */
		public long GetValidityPeriod()
		{
			// Elapsed milliseconds are turned into whole seconds before subtracting, so a
			// 100-second validity bought 150,000 ms ago gives -50.
			return parent_.validityPeriod_ - (JSystem.CurrentTimeMillis() - purchaseTime_) / 1000L;
		}
	}
}
