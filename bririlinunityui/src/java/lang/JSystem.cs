namespace java.lang {

	/**
	 * @brief	Java's System calls.
	 */
	public static class JSystem {
		/**
		 * @brief	Copies length elements from src[srcPos] to dest[destPos].
		 */
		public static void Arraycopy(System.Array src, int srcPos, System.Array dest, int destPos, int length) {
			System.Array.Copy(src, srcPos, dest, destPos, length);
		}

		/**
		 * @brief	Milliseconds since 1970-01-01 UTC.
		 */
		public static long CurrentTimeMillis() {
			return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
