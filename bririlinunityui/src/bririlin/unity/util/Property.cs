namespace bririlin.unity.util {

	using System.IO;

	/**
	 * @brief	A save record: arrays of ints, longs, strings, byte blocks and nested Properties
	 *			that ToByteArray writes and Load reads back.
	 */
	public class Property {
		public Property[] pros;
		public int[] ints;
		public long[] lngs;
		public string[] strs;
		public byte[][] bins;

		/**
		 * @brief	Builds a Property holding copies of the default arrays (nested ones copied too).
		 */
		public Property(Property[] p, int[] i, long[] l, string[] s, byte[][] b) {
			pros = new Property[p.Length];
			for(int n = 0; n < p.Length; n++) {
				pros[n] = p[n] == null ? null : new Property(p[n].pros, p[n].ints, p[n].lngs, p[n].strs, p[n].bins);
			}
			ints = (int[])i.Clone();
			lngs = (long[])l.Clone();
			strs = (string[])s.Clone();
			bins = new byte[b.Length][];
			for(int n = 0; n < b.Length; n++) {
				bins[n] = b[n] == null ? null : (byte[])b[n].Clone();
			}
		}

		/**
		 * @brief	Reads data written by ToByteArray. Each array grows to the saved length if
		 *			that is longer; entries the data lacks keep their defaults.
		 *			Throws if data is null or ends early.
		 */
		public void Load(byte[] data) {
			Read(new MemoryStream(data));
		}

		/**
		 * @brief	Writes every array, each as its length then its entries.
		 */
		public byte[] ToByteArray() {
			MemoryStream os = new MemoryStream();
			Write(os);
			return os.ToArray();
		}

		private void Write(Stream os) {
			StreamUtil.WriteInt(os, ints.Length);
			foreach(int v in ints) {
				StreamUtil.WriteInt(os, v);
			}
			StreamUtil.WriteInt(os, lngs.Length);
			foreach(long v in lngs) {
				StreamUtil.WriteLong(os, v);
			}
			StreamUtil.WriteInt(os, strs.Length);
			foreach(string v in strs) {
				StreamUtil.WriteString(os, v);
			}
			StreamUtil.WriteInt(os, bins.Length);
			foreach(byte[] v in bins) {
				StreamUtil.WriteInt(os, v == null ? -1 : v.Length);
				if(v != null) {
					os.Write(v, 0, v.Length);
				}
			}
			StreamUtil.WriteInt(os, pros.Length);
			foreach(Property v in pros) {
				StreamUtil.WriteBool(os, v != null);
				if(v != null) {
					v.Write(os);
				}
			}
		}

		private void Read(Stream @is) {
			int n = StreamUtil.ReadInt(@is);
			ints = Fit(ints, n);
			for(int i = 0; i < n; i++) {
				ints[i] = StreamUtil.ReadInt(@is);
			}
			n = StreamUtil.ReadInt(@is);
			lngs = Fit(lngs, n);
			for(int i = 0; i < n; i++) {
				lngs[i] = StreamUtil.ReadLong(@is);
			}
			n = StreamUtil.ReadInt(@is);
			strs = Fit(strs, n);
			for(int i = 0; i < n; i++) {
				strs[i] = StreamUtil.ReadString(@is);
			}
			n = StreamUtil.ReadInt(@is);
			bins = Fit(bins, n);
			for(int i = 0; i < n; i++) {
				int len = StreamUtil.ReadInt(@is);
				bins[i] = len < 0 ? null : StreamUtil.Read(@is, len);
			}
			n = StreamUtil.ReadInt(@is);
			pros = Fit(pros, n);
			for(int i = 0; i < n; i++) {
				if(!StreamUtil.ReadBool(@is)) {
					pros[i] = null;
					continue;
				}
				if(pros[i] == null) {
					pros[i] = new Property(new Property[0], new int[0], new long[0], new string[0], new byte[0][]);
				}
				pros[i].Read(@is);
			}
		}

		/**
		 * @brief	A copy of a, grown to n entries if n is larger.
		 */
		private static T[] Fit<T>(T[] a, int n) {
			T[] ret = new T[System.Math.Max(n, a.Length)];
			System.Array.Copy(a, ret, a.Length);
			return ret;
		}
	}
}
