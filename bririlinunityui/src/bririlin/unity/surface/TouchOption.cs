namespace bririlin.unity.surface {

	/**
	 * @brief	Options of a touch area.
	 */
	public class TouchOption {
		/** @brief	The option flags. */
		public int flags_;

		/**
		 * @brief	Creates options.
		 * @param	flags	The option flags.
		 * @return	The options.
		 */
		public static TouchOption Create(int flags) {
			TouchOption option = new TouchOption();
			option.flags_ = flags;
			return option;
		}
	}
}
