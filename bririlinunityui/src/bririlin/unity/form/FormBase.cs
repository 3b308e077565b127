namespace bririlin.unity.form {

	/**
	 * @brief	Base of every form (screen) that the FormManager stacks.
	 */
	public class FormBase {
		/** @brief	The id the game tells its forms apart by. */
		protected int id_;

		/**
		 * @brief	Creates a form.
		 * @param	id	The form's id.
		 */
		public FormBase(int id) {
			id_ = id;
		}

		/**
		 * @brief	Gets the form's id.
		 * @return	The id given to the constructor.
		 */
		public int GetId() {
			return id_;
		}
	}
}
