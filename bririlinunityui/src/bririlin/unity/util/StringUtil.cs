namespace bririlin.unity.util {

	/**
	 * @brief	String formatting helpers.
	 */
	public static class StringUtil {
		/**
		 * @brief	s padded on the left with pad up to width characters.
		 */
		public static string FormatString(string s, int width, char pad) {
			return s.PadLeft(width, pad);
		}
	}
}
