/*
 * Describes an item on sale, with its store product id, kind, uses per purchase and validity. It
 * answers whether the item is currently provided by asking the store about that product.
 */
using java.lang;
using bririlin.unity.util;

namespace system.billing.ui
{
	/**
	 * 販売アイテム
	 */
	public class BillingItem
	{
		public const int TYPE_CONSUME = 0;	// 消費型(チケット)
		public const int TYPE_SUBSCRIPTION = 1;	// 月額

		public int id_;
		/** ストアの商品ID */
		public string productId_;
		public int type_;
		/** 1回の購入で使える回数 */
		public int consumeMax_;
		/** 有効期間[sec] */
		public long validityPeriod_;

		public BillingItem(int id, string productId, int type, int consumeMax, long validityPeriod)
		{
			id_ = id;
			productId_ = productId;
			type_ = type;
			consumeMax_ = consumeMax;
			validityPeriod_ = validityPeriod;
		}

		/** Bought and still within its validity; print writes the answer to the log */
		public bool CheckProvision(bool print)
		{
			bool ret = false;
			if (global::billing.Store.instance_.IsPurchased(productId_))
			{
				// Example: a purchase made 2,000,000 ms ago is 2000 seconds old, so with an
				// 1800-second validity the item is no longer provided. If the item was not bought,
				// false is returned without checking the time.
				long sec = (JSystem.CurrentTimeMillis() - global::billing.Store.instance_.GetPurchaseTime(productId_)) / 1000L;
				ret = sec < validityPeriod_;
			}
			if (print)
			{
				Log.Info("CheckProvision " + productId_ + ":" + ret);
			}
			return ret;
		}
	}
}
