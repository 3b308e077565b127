namespace bririlin.unity.util {

	/**
	 * @brief	A long kept xor-ed with a random key in memory.
	 */
	public class SecureLong {
		private static readonly System.Random random_ = new System.Random();

		private long key_ = random_.NextInt64();

		private long value_;

		public SecureLong(long v) {
			Set(v);
		}

		public long Get() {
			return value_ ^ key_;
		}

		public void Set(long v) {
			value_ = v ^ key_;
		}
	}
}
