/*
 * Java-style conversion of a long to decimal text.
 */
namespace java.lang {

	/**
	 * @brief	Java's String.valueOf.
	 */
	public static class JString {
		/// <summary>
		/// Invariant culture keeps the output the same whatever the machine's locale.
		/// </summary>
		public static string ValueOf(long v) {
			return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
