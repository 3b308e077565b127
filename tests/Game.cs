namespace tests {

	using System;
	using System.IO;
	using bririlin.unity.io;
	using main;

	/**
	 * @brief	Starts the game as the program does, with its saves in a new temporary folder.
	 */
	public static class Game {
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
