/*
 * Java-named math helpers that forward to System.Math; ToRadians multiplies degrees by π/180.
 */
namespace java.lang {

	/**
	 * @brief	Java's Math calls.
	 */
	public static class JMath {
		/// <summary>
		/// System.Math.Abs throws OverflowException for int.MinValue.
		/// </summary>
		public static int Abs(int a) {
			return System.Math.Abs(a);
		}

		public static double ToRadians(double deg) {
			return deg * System.Math.PI / 180.0;
		}

		public static double Sin(double a) {
			return System.Math.Sin(a);
		}

		public static double Cos(double a) {
			return System.Math.Cos(a);
		}
	}
}
