namespace bririlin.unity.util {

	/**
	 * @brief	An int kept xor-ed with a random key in memory.
	 */
	public class SecureInt {
		private static readonly System.Random random_ = new System.Random();

		private int key_ = random_.Next();

		private int value_;

		public SecureInt(int v) {
			Set(v);
		}

		public int Get() {
			return value_ ^ key_;
		}

		public void Set(int v) {
			value_ = v ^ key_;
		}

		public static explicit operator int(SecureInt v) {
			return v.Get();
		}
	}
}
