namespace bririlin.common {

	/**
	 * @brief	The running application.
	 */
	public class IApplication {
		/** @brief	Work to run on the UI thread; returns its result. */
		public delegate object UIMethod();

		private static IApplication current_;

		/**
		 * @brief	Creates the application and makes it the current one.
		 */
		public IApplication() {
			current_ = this;
		}

		/**
		 * @brief	Gets the current application, creating one on first use.
		 * @return	The application.
		 */
		public static IApplication GetCurrentApp() {
			if(current_ == null) {
				new IApplication();
			}
			return current_;
		}

		/**
		 * @brief	Runs work on the UI thread. There is one thread here, so it runs at once.
		 * @param	method	The work.
		 * @param	wait	true to wait for the result.
		 * @return	The work's result.
		 */
		public object RunOnUiThread(UIMethod method, bool wait) {
			return method();
		}
	}
}
