namespace bririlin.unity.ui {

	using bririlin.unity.component;
	using bririlin.unity.form;

	/**
	 * @brief	Keeps a record of the user inputs such as contents of the form.KeyType flags.
	 */
	public class Keypad {
		internal const int KEYBUFFER_SIZE = 60;

		internal FormBase form_;

		internal UIComponent component_;

		internal int[] keyBuffer_ = new int[KEYBUFFER_SIZE];

		internal int keyBufIndex_;

		internal int keyStateWork_;
	
		internal int keyState_;
	
		internal int keyPulse_;
	
		internal int keyPulseInvalid_;
	
		internal int keyEventState_;
	
		internal bool keyBack_;
	
		internal bool keyBackWork_;

		public void DecideKeyState() {
			int keyState = keyStateWork_ | keyEventState_;
			keyEventState_ = 0;
			keyPulse_ = (keyState ^ keyState_) & keyState & ~keyPulseInvalid_;
			keyState_ = keyState;
			keyPulseInvalid_ = 0;
			keyStateWork_ &= ~0x200000;
			keyStateWork_ &= ~0x400000;
			keyBack_ = keyBackWork_;
			keyBackWork_ = false;
			keyBuffer_[keyBufIndex_] = keyState;
			keyBufIndex_ = (keyBufIndex_ + 1) % keyBuffer_.Length;
		}

		/**
		 * @brief	Gets the user's current key state.
		 * @return	The key state.
		 */
		public int GetKeyState() {
			return keyState_;
		}
	
		/**
		 * @brief	Determines if the key is pressed.
		 * @param	key	A key code.
		 * @return	true if the key is pressed, false otherwise.
		 */
		public bool CheckKeyState(int key) {
			if((keyState_ & key) == 0) {
				return false;
			}
			return true;
		}
	
		/**
		 * @brief	Determines if the user has just pressed the key. Note that this function clears the keypress. Therefore, if another current state function checks it before this is done, it will not work.
		 * @param	key	A key code.
		 * @return	true if the key is pressed, false otherwise.
		 */
		public bool CheckKeyPulse(int key) {
			if(key == 0x8001) {
				bool back = keyBack_;
				keyBack_ = false;
				return back;
			}
	
			int pulse = keyPulse_;
			keyPulse_ = pulse & ~key;
			if((pulse & key) == 0) {
				return false;
			}
			return true;
		}
	
		/**
		 * @brief	Determines if the user has just pressed the key.
		 * @param	key	A key code.
		 * @return	true if the key is pressed, false otherwise.
		 */
		public bool GetKeyPulse(int key) {
			if(key == 0x8001) {
				bool back = keyBack_;
				keyBack_ = false;
				return back;
			}

			if((keyPulse_ & key) == 0) {
				return false;
			}
			return true;
		}

		/**
		 * @brief	Determines if a key was pressed after a specified number of frames.
		 * @param	key	A key code.
		 * @param	interval	The number of frames.
		 * @return	true if the key is pressed, false otherwise.
		 */
		public bool CheckKeyRepeat(int key, int interval) {
			if((keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - 1)
						   % keyBuffer_.Length] & key) == 0) {
				return false;
			}
			if((keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - 2)
						   % keyBuffer_.Length] & key) == 0) {
				return true;
			}
	
			for(int i = 1 ; i < interval ; i++) {
				int state = keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - 2 - i)
									   % keyBuffer_.Length];
				int press = state & key;
				if((state - press) != 0) {
					return false;
				}
				if(press == 0) {
					return false;
				}
			}
	
			return true;
		}
	
		/**
		 * @brief	Determines if a key was pressed after two of the specified number of frames.
		 * @param	key	A key code.
		 * @param	interval	The number of frames.
		 * @return	true if the key is pressed, false otherwise.
		 */
		public bool CheckKeyDouble(int key, int interval) {
			if((keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - 1)
						   % keyBuffer_.Length] & key) == 0) {
				return false;
			}
			if((keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - 2)
						   % keyBuffer_.Length] & key) != 0) {
				return false;
			}
	
			for(int i = 3 ; i < interval + 3 ; i++) {
				int state = keyBuffer_[(keyBufIndex_ + keyBuffer_.Length - i)
									   % keyBuffer_.Length];
				int press = state & key;
				if((state - press) != 0) {
					return false;
				}
				if(press != 0) {
					return true;
				}
			}

			return false;
		}

		/**
		 * @brief	Returns the key pressed information to be set onto the form.Keypad this keypad instance is attached to.
		 * @return	The key state as a 32-bit integer.
		 */
		public int GetKeypadState() {
			return keyStateWork_;
		}
	
		/**
		 * @brief	Clears the keyboard buffer of the Keypad class passed.
		 */
		public void ClearKeyBuffer() {
			for(int i = 0 ; i < keyBuffer_.Length ; i++) {
				keyBuffer_[i] = 0;
			}
			keyBufIndex_ = 0;
			keyPulse_ = 0;
			keyState_ = 0;
			keyEventState_ = 0;
			keyStateWork_ = 0;
		}
	}
}
