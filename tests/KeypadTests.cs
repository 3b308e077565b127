/*
 * Drives one Keypad frame by frame through Frame, which writes the raw device bits and then calls
 * DecideKeyState, so every query sees the state of the latest frame; it checks held, pulse, repeat
 * and double detection and that ClearKeyBuffer forgets earlier presses.
 */
namespace tests {

	using bririlin.unity.ui;
	using Xunit;

	public class KeypadTests {
		/** @brief	Sets what the device reports this frame and decides the key state. */
		private static void Frame(Keypad k, int keys) {
			k.keyStateWork_ = keys;
			k.DecideKeyState();
		}

		[Fact]
		public void HeldPulseRepeatDoubleAndClear() {
			Keypad k = new Keypad();
			k.keyBackWork_ = true;
			Frame(k, 0x10);
			Assert.True(k.CheckKeyState(0x10));
			Assert.False(k.CheckKeyState(0x20));
			Assert.True(k.GetKeyPulse(0x10));
			Assert.True(k.CheckKeyPulse(0x10));
			// CheckKeyPulse reports a pulse once, while the GetKeyPulse call before it did not use
			// the pulse up.
			Assert.False(k.CheckKeyPulse(0x10));
			Assert.True(k.CheckKeyPulse(0x8001));
			Assert.False(k.GetKeyPulse(0x8001));
			Assert.True(k.CheckKeyRepeat(0x10, 3));

			Frame(k, 0x10);
			Assert.False(k.GetKeyPulse(0x10));
			Assert.False(k.CheckKeyRepeat(0x10, 3));
			Frame(k, 0x10);
			Frame(k, 0x10);
			// Counting the press frame as frame 1, repeat at interval 3 fires on frame 1, not on
			// frame 2, and again on frame 4.
			Assert.True(k.CheckKeyRepeat(0x10, 3));
			Assert.False(k.CheckKeyDouble(0x10, 10));

			Frame(k, 0);
			Frame(k, 0x10);
			Assert.True(k.CheckKeyDouble(0x10, 10));
			for(int i = 0 ; i < 70 ; i++) {
				Frame(k, 0x10);
			}
			Assert.True(k.CheckKeyRepeat(0x10, 59));

			k.ClearKeyBuffer();
			Assert.Equal(0, k.GetKeyState());
			Assert.Equal(0, k.GetKeypadState());
			Frame(k, 0x10);
			Assert.False(k.CheckKeyDouble(0x10, 10));
		}
	}
}
