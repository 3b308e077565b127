using java.util;
using system.billing.ui;

namespace system.billing
{
	/**
	 * 課金 (the items on sale and what the store says was bought)
	 */
	public class MyBilling
	{
		private static MyBilling instance_ = null;

		/** 販売アイテム */
		public Vector<BillingItem> items_ = new Vector<BillingItem>();
		/** 購入済みの消費型アイテム (ConsumeInfo) */
		public Vector consumeInfoList_ = new Vector();

		public static MyBilling GetInstance()
		{
			if (instance_ == null)
			{
				instance_ = new MyBilling();
			}
			return instance_;
		}

		public MyBilling()
		{
			// id, product, type, uses per purchase, validity[sec]
			items_.AddElement(new BillingItem(0, "ticket10", BillingItem.TYPE_CONSUME, 10, 180L * 86400L));
			items_.AddElement(new BillingItem(1, "monthly", BillingItem.TYPE_SUBSCRIPTION, 0, 30L * 86400L));
			Update();
		}

		/** The item with this id, or null */
		public BillingItem GetItem(int id)
		{
			for (int i = 0; i < items_.Size(); i++)
			{
				if (items_.ElementAt(i).id_ == id)
				{
					return items_.ElementAt(i);
				}
			}
			return null;
		}

		/** Asks the store again which consumable items were bought */
		public void Update()
		{
			consumeInfoList_.RemoveAllElements();
			for (int i = 0; i < items_.Size(); i++)
			{
				BillingItem item = items_.ElementAt(i);
				if (item.type_ == BillingItem.TYPE_CONSUME && global::billing.Store.instance_.IsPurchased(item.productId_))
				{
					consumeInfoList_.AddElement(new ConsumeInfo(item, global::billing.Store.instance_.GetPurchaseTime(item.productId_)));
				}
			}
		}
	}
}
