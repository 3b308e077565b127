namespace bririlin.common.cfg {

	/**
	 * @brief	Build switches.
	 */
	public static class Config {
		/** @brief	Logs save/load progress and sizes. */
		public static bool PRINT = false;

		/** @brief	Debug build: debug touch areas, texts and analytics paths. */
		public static bool DEBUG = false;
	}
}
