namespace java.io {

	/**
	 * @brief	Collects written bytes in memory.
	 */
	public class ByteArrayOutputStream : System.IO.MemoryStream {
		/**
		 * @brief	A copy of the bytes written so far.
		 */
		public byte[] ToByteArray() {
			return ToArray();
		}
	}
}
