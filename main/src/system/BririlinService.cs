using java.io;
using system.coin;

namespace system
{
	/**
	 * メーカーのオンラインサービス (sign-in and the part of the save it keeps: the coins)
	 */
	public class BririlinService
	{
		private static BririlinService instance_ = null;

		/** サービスのユーザーID (0 = not signed in yet) */
		public int userId_ = 0;

		public static BririlinService GetInstance()
		{
			if (instance_ == null)
			{
				instance_ = new BririlinService();
			}
			return instance_;
		}

		/** Signs in to the online service */
		public void Init()
		{
			userId_ = com.OnlineService.Login();
		}

		public bool IsInit()
		{
			return userId_ != 0;
		}

		/** The service's part of the save (the coin system) */
		public byte[] WriteGame()
		{
			ByteArrayOutputStream os = new ByteArrayOutputStream();
			MyCoin.GetInstance().Serialize(os);
			byte[] ret = os.ToByteArray();
			os.Close();
			return ret;
		}

		/** Restores what WriteGame wrote; empty data (a save older than the coins) leaves the coin system empty */
		public void LoadGame(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				MyCoin.GetInstance().NewGame(true);
				return;
			}
			ByteArrayInputStream @is = new ByteArrayInputStream(data);
			MyCoin.GetInstance().Deserialize(@is);
			@is.Close();
		}
	}
}
