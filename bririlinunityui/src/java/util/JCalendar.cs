namespace java.util {

	using System;

	/**
	 * @brief	Java-style calendar: a time read as fields in a time zone.
	 */
	public class JCalendar {
		public const int YEAR = 1;
		/** @brief	0-based month. */
		public const int MONTH = 2;
		public const int DAY_OF_MONTH = 5;
		/** @brief	1 = Sunday … 7 = Saturday. */
		public const int DAY_OF_WEEK = 7;
		public const int HOUR_OF_DAY = 11;
		public const int MINUTE = 12;
		public const int SECOND = 13;

		private JTimeZone zone_ = JTimeZone.GetDefault();

		private JDate date_ = new JDate();

		/**
		 * @brief	A calendar set to now in the default time zone.
		 */
		public static JCalendar GetInstance() {
			return new JCalendar();
		}

		public void SetTimeZone(JTimeZone zone) {
			zone_ = zone;
		}

		public void SetTime(JDate date) {
			date_ = date;
		}

		/**
		 * @brief	The value of a field (YEAR, MONTH, ...) in the calendar's time zone.
		 */
		public int Get(int field) {
			DateTime t = TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(date_.time_), zone_.zone_).DateTime;
			switch(field) {
			case YEAR: return t.Year;
			case MONTH: return t.Month - 1;
			case DAY_OF_MONTH: return t.Day;
			case DAY_OF_WEEK: return (int)t.DayOfWeek + 1;
			case HOUR_OF_DAY: return t.Hour;
			case MINUTE: return t.Minute;
			case SECOND: return t.Second;
			}
			throw new ArgumentException("field " + field);
		}
	}
}
