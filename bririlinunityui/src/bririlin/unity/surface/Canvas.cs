namespace bririlin.unity.surface {

	/**
	 * @brief	The surface the game is drawn on.
	 */
	public class Canvas {
		private static Canvas instance_;

		private bool linearFilter_;

		/**
		 * @brief	Gets the canvas, creating it on first use.
		 * @return	The canvas.
		 */
		public static Canvas GetInstance() {
			if(instance_ == null) {
				instance_ = new Canvas();
			}
			return instance_;
		}

		/**
		 * @brief	Turns linear filtering of scaled images on or off.
		 * @param	enable	true to filter.
		 */
		public void SetLinearFilterEnable(bool enable) {
			linearFilter_ = enable;
		}

		/**
		 * @brief	Determines if scaled images are linearly filtered.
		 * @return	The flag set by SetLinearFilterEnable (off at first).
		 */
		public bool IsLinearFilterEnable() {
			return linearFilter_;
		}
	}
}
