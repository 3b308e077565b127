namespace bririlin.unity.ui {

	using bririlin.unity.io;
	using bririlin.unity.util;

	/**
	 * @brief	Base of the application data that is saved: keeps the system save and the game save.
	 */
	public abstract class SaveRecorder {
		/**
		 * @brief	Gets the system save (settings and slot summaries).
		 * @return	The system save.
		 */
		protected abstract Property GetSystemSave();

		/**
		 * @brief	Writes the system save to record store 0, record 0.
		 */
		public virtual void SaveSystem() {
			RecordStore rs = RecordStore.OpenRecordStore(0);
			try {
				rs.WriteRecord(0, GetSystemSave().ToByteArray());
			} finally {
				rs.CloseRecordStore();
			}
		}

		/**
		 * @brief	Saves the game.
		 * @param	auto	true for an auto save.
		 */
		public abstract void OnSaveGame(bool auto);
	}
}
