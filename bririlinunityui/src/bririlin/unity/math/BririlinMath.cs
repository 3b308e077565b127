namespace bririlin.unity.math {

	using bririlin.unity.m3d4.util3d;

	/**
	 * @brief	Hit tests.
	 */
	public static class BririlinMath {
		/**
		 * @brief	Tells whether (x, y) lies in the rectangle; the left and top edges are inside, the right and bottom ones outside.
		 */
		public static bool CheckHitPointRect(float x, float y, float rcx, float rcy, float rcw, float rch) {
			return x >= rcx && x < rcx + rcw && y >= rcy && y < rcy + rch;
		}

		/**
		 * @brief	Tells whether segment p1-p2 meets segment q1-q2 on the x-z plane (touching counts).
		 */
		public static bool CheckHitLinePlane(Vector3D p1, Vector3D p2, Vector3D q1, Vector3D q2) {
			float d1 = Cross(q1, q2, p1);
			float d2 = Cross(q1, q2, p2);
			float d3 = Cross(p1, p2, q1);
			float d4 = Cross(p1, p2, q2);
			if(d1 * d2 > 0 || d3 * d4 > 0) {
				return false;
			}
			if(d1 == 0 && d2 == 0) {
				// Collinear: they meet when their spans overlap on both axes.
				return System.Math.Max(p1.GetX(), p2.GetX()) >= System.Math.Min(q1.GetX(), q2.GetX())
					&& System.Math.Max(q1.GetX(), q2.GetX()) >= System.Math.Min(p1.GetX(), p2.GetX())
					&& System.Math.Max(p1.GetZ(), p2.GetZ()) >= System.Math.Min(q1.GetZ(), q2.GetZ())
					&& System.Math.Max(q1.GetZ(), q2.GetZ()) >= System.Math.Min(p1.GetZ(), p2.GetZ());
			}
			return true;
		}

		private static float Cross(Vector3D a, Vector3D b, Vector3D c) {
			return (b.GetX() - a.GetX()) * (c.GetZ() - a.GetZ()) - (b.GetZ() - a.GetZ()) * (c.GetX() - a.GetX());
		}
	}
}
