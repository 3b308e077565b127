namespace bririlin.unity.io {

	using System;
	using System.IO;

	/**
	 * @brief	Numbered records in numbered stores, kept as files under folder_.
	 */
	public class RecordStore {
		/**
		 * @brief	The folder holding the records.
		 */
		public static string folder_ = Path.Combine(Directory.GetCurrentDirectory(), "saves");

		private static Action<int, int> listener_;

		private int store_;

		private RecordStore(int store) {
			store_ = store;
		}

		public static RecordStore OpenRecordStore(int store) {
			return new RecordStore(store);
		}

		/**
		 * @brief	Sets the listener told (store, id) after each write; null for none.
		 */
		public static void SetListener(Action<int, int> listener) {
			listener_ = listener;
		}

		/**
		 * @return	The record's bytes, or null if it was never written.
		 */
		public static byte[] ReadRecord(int store, int id) {
			string path = GetPath(store, id);
			return File.Exists(path) ? File.ReadAllBytes(path) : null;
		}

		public byte[] ReadRecord(int id) {
			return ReadRecord(store_, id);
		}

		public void WriteRecord(int id, byte[] data) {
			Directory.CreateDirectory(folder_);
			File.WriteAllBytes(GetPath(store_, id), data);
			if(listener_ != null) {
				listener_(store_, id);
			}
		}

		/**
		 * @brief	Records are written through at once, so nothing is left to release.
		 */
		public void CloseRecordStore() {
		}

		private static string GetPath(int store, int id) {
			return Path.Combine(folder_, store + "_" + id + ".rec");
		}
	}
}
