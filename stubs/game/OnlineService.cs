// Stands in for the maker's online service: no network; each sign-in gets the next user id.
namespace com
{
	public class OnlineService
	{
		private static int lastUserId_ = 0;

		/** Signs in and returns the new user id */
		public static int Login()
		{
			lastUserId_++;
			return lastUserId_;
		}
	}
}
