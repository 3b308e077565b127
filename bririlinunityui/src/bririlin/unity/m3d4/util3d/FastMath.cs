/*
 * Sine and cosine of angles in degrees, computed in double and returned as float.
 */
namespace bririlin.unity.m3d4.util3d {

	/**
	 * @brief	Trigonometry on angles in degrees.
	 */
	public static class FastMath {
		public static float Sin(float degree) {
			// Degrees become radians first: Sin(90) computes Math.Sin(π/2), which is 1.
			return (float)System.Math.Sin(degree * System.Math.PI / 180);
		}

		public static float Cos(float degree) {
			return (float)System.Math.Cos(degree * System.Math.PI / 180);
		}
	}
}
