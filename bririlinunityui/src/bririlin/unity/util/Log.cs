namespace bririlin.unity.util {

	using System;

	/**
	 * @brief	Debug log to Console.Error; silent while enabled_ is false.
	 */
	public static class Log {
		public static bool enabled_ = true;

		public static void Info(string msg) {
			Print(msg);
		}

		public static void Info(Exception e) {
			Print(e.ToString());
		}

		public static void Info(string msg, Exception e) {
			Print(e == null ? msg : msg + "\n" + e);
		}

		public static void Print(string msg) {
			if(enabled_) {
				Console.Error.WriteLine(msg);
			}
		}
	}
}
