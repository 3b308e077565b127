namespace bririlin.unity.component {

	/**
	 * @brief	A UI part that a Keypad can be attached to.
	 */
	public class UIComponent {
	}
}
