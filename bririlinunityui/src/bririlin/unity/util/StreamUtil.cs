namespace bririlin.unity.util {

	using System.IO;
	using System.Text;
	using System.Buffers.Binary;

	/**
	 * @brief	Big-endian reads and writes of values on a stream, like Java's data streams.
	 *			Reads past the end throw EndOfStreamException.
	 */
	public static class StreamUtil {
		public static void WriteInt(Stream os, int v) {
			byte[] b = new byte[4];
			BinaryPrimitives.WriteInt32BigEndian(b, v);
			os.Write(b, 0, 4);
		}

		public static int ReadInt(Stream @is) {
			return BinaryPrimitives.ReadInt32BigEndian(Read(@is, 4));
		}

		public static void WriteLong(Stream os, long v) {
			byte[] b = new byte[8];
			BinaryPrimitives.WriteInt64BigEndian(b, v);
			os.Write(b, 0, 8);
		}

		public static long ReadLong(Stream @is) {
			return BinaryPrimitives.ReadInt64BigEndian(Read(@is, 8));
		}

		public static void WriteBool(Stream os, bool v) {
			os.WriteByte((byte)(v ? 1 : 0));
		}

		public static bool ReadBool(Stream @is) {
			return Read(@is, 1)[0] != 0;
		}

		/**
		 * @brief	Writes the UTF-8 byte count (-1 for null), then the bytes.
		 */
		public static void WriteString(Stream os, string s) {
			if(s == null) {
				WriteInt(os, -1);
				return;
			}
			byte[] b = Encoding.UTF8.GetBytes(s);
			WriteInt(os, b.Length);
			os.Write(b, 0, b.Length);
		}

		public static string ReadString(Stream @is) {
			int len = ReadInt(@is);
			return len < 0 ? null : Encoding.UTF8.GetString(Read(@is, len));
		}

		/**
		 * @brief	Reads exactly len bytes.
		 */
		internal static byte[] Read(Stream @is, int len) {
			byte[] b = new byte[len];
			@is.ReadExactly(b, 0, len);
			return b;
		}
	}
}
