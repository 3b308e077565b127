// Stands in for the phone's store: nothing can be bought here, so it answers unpaid.
namespace billing
{
	public class Store
	{
		/** The store the game asks (only a test puts another one here) */
		public static Store instance_ = new Store();

		public virtual bool IsPurchased(string productId)
		{
			return false;
		}

		/** 購入時刻[ms] */
		public virtual long GetPurchaseTime(string productId)
		{
			return 0;
		}
	}
}
