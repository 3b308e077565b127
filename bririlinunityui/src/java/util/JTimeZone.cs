namespace java.util {

	using System;

	/**
	 * @brief	A time zone, on top of System.TimeZoneInfo.
	 */
	public class JTimeZone {
		internal TimeZoneInfo zone_;

		internal JTimeZone(TimeZoneInfo zone) {
			zone_ = zone;
		}

		/**
		 * @brief	The machine's local time zone.
		 */
		public static JTimeZone GetDefault() {
			return new JTimeZone(TimeZoneInfo.Local);
		}

		/**
		 * @brief	The zone with the given id; GMT when the id is unknown, as in Java.
		 */
		public static JTimeZone GetTimeZone(string id) {
			try {
				return new JTimeZone(TimeZoneInfo.FindSystemTimeZoneById(id));
			} catch(TimeZoneNotFoundException) {
				return new JTimeZone(TimeZoneInfo.Utc);
			}
		}

		public string GetID() {
			return zone_.Id;
		}
	}
}
