namespace tests {

	using System;
	using System.IO;
	using bririlin.unity.io;
	using main;

	/**
	 * @brief	Starts the game as the program does, with its saves in a new temporary folder.
	 */
	public static class Game {
		/**
		 * @brief	A store that says every item was bought just now (tests alone put it in billing.Store.instance_).
		 */
		public class PaidStore : billing.Store {
			public override bool IsPurchased(string productId) { return true; }
			public override long GetPurchaseTime(string productId) { return java.lang.JSystem.CurrentTimeMillis(); }
		}

		public static AppData Start() {
			RecordStore.folder_ = Path.Combine(Path.GetTempPath(), "game" + Guid.NewGuid());
			return Restart();
		}

		/**
		 * @brief	Boots again on the same save folder, loading the save if there is one.
		 */
		public static AppData Restart() {
			AppData app = Program.Boot();
			Program.StartGame(app);
			return app;
		}
	}
}
