namespace bririlin.unity.util {

	/**
	 * @brief	Text of the current language (Japanese, or English when english_ is set).
	 */
	public static class Language {
		public static bool english_ = false;

		public static bool English() {
			return english_;
		}

		/**
		 * @brief	The key text with <0>, <1>, ... replaced by the tab-separated values.
		 * @param	values	The values, joined by tabs (any value's text form for one value).
		 */
		public static string LT(string key, object values) {
			string[] v = values.ToString().Split('\t');
			for(int i = 0; i < v.Length; i++) {
				key = key.Replace("<" + i + ">", v[i]);
			}
			return key;
		}
	}
}
