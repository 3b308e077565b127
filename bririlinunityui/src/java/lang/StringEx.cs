namespace java.lang {

	/**
	 * @brief	Java's String instance calls, as statics on string.
	 */
	public static class StringEx {
		public static int Length(string s) {
			return s.Length;
		}
	}
}
