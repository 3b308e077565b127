namespace bririlin.unity.util {

	/**
	 * @brief	Bit flag tests on ints.
	 */
	public static class BitUtil {
		/**
		 * @return	true if any bit of mask is set in value.
		 */
		public static bool Check(int value, int mask) {
			return (value & mask) != 0;
		}

		/**
		 * @return	value with the bits of mask set.
		 */
		public static int On(int value, int mask) {
			return value | mask;
		}
	}
}
