namespace bririlin.unity.form {

	using System.Collections.Generic;

	/**
	 * @brief	Keeps the stack of open forms; the last pushed form is on top.
	 */
	public class FormManager {
		private static FormManager instance_;

		private List<FormBase> forms_ = new List<FormBase>();

		/**
		 * @brief	Creates the manager and makes it the one GetInstance returns.
		 */
		public FormManager() {
			instance_ = this;
		}

		/**
		 * @brief	Gets the current manager, creating one on first use.
		 * @return	The manager.
		 */
		public static FormManager GetInstance() {
			if(instance_ == null) {
				new FormManager();
			}
			return instance_;
		}

		/**
		 * @brief	Opens a form on top of the others.
		 * @param	form	The form.
		 */
		public void Push(FormBase form) {
			forms_.Add(form);
		}

		/**
		 * @brief	Closes the top form.
		 * @return	The closed form, or null if none was open.
		 */
		public FormBase Pop() {
			if(forms_.Count == 0) {
				return null;
			}
			FormBase form = forms_[forms_.Count - 1];
			forms_.RemoveAt(forms_.Count - 1);
			return form;
		}

		/**
		 * @brief	Gets the top form.
		 * @return	The top form, or null if none is open.
		 */
		public FormBase GetTopForm() {
			if(forms_.Count == 0) {
				return null;
			}
			return forms_[forms_.Count - 1];
		}

		/**
		 * @brief	Gets an open form.
		 * @param	index	Its place in the stack, 0 = bottom.
		 * @return	The form.
		 */
		public FormBase GetForm(int index) {
			return forms_[index];
		}

		/**
		 * @brief	Gets the number of open forms.
		 * @return	The number of forms in the stack.
		 */
		public int GetFormsNum() {
			return forms_.Count;
		}
	}
}
