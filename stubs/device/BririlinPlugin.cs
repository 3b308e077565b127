// Stands in for the device's native plugin: the device facts are settings (a plain device by default).
namespace bririlin.unity.native {

	/**
	 * @brief	Asks the device about itself.
	 */
	public static class BririlinPlugin {
		/** @brief	true on a device too weak for gradients. */
		public static bool weakDrawDevice_ = false;

		/** @brief	The safe-area insets {left, top, right, bottom} in pixels, or null without a notch. */
		public static int[] safeArea_ = null;

		/**
		 * @brief	Determines if the device should draw plainly.
		 * @return	true on a weak device.
		 */
		public static bool IsWeakDrawDevice() {
			return weakDrawDevice_;
		}

		/**
		 * @brief	Gets the safe-area insets.
		 * @param	landscape	true for the landscape insets (this device has one set).
		 * @return	The insets, or null without a notch.
		 */
		public static int[] GetSafeArea(bool landscape) {
			return safeArea_;
		}
	}
}
