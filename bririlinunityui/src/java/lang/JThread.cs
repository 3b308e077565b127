namespace java.lang {

	/**
	 * @brief	Java's Thread; the code only keeps a reference to one.
	 */
	public class JThread {
	}
}
