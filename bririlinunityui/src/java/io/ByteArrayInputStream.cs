namespace java.io {

	/**
	 * @brief	Reads from a byte array.
	 */
	public class ByteArrayInputStream : System.IO.MemoryStream {
		public ByteArrayInputStream(byte[] buf) : base(buf, false) {
		}

		/**
		 * @brief	The number of bytes left to read.
		 */
		public int Available() {
			return (int)(Length - Position);
		}
	}
}
