namespace bririlin.common {

	using System;

	/**
	 * @brief	The clock the game reads its time from.
	 */
	public static class ClockTime {
		/**
		 * @brief	Gets the current time.
		 * @return	Milliseconds since 1970-01-01 UTC.
		 */
		public static long GetTime() {
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
