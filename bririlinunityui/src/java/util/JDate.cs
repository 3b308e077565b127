namespace java.util {

	/**
	 * @brief	A point in time in milliseconds since 1970-01-01 UTC.
	 */
	public class JDate {
		internal long time_;

		/**
		 * @brief	Creates a date holding the current time.
		 */
		public JDate() {
			time_ = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		public void SetTime(long time) {
			time_ = time;
		}
	}
}
