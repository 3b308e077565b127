namespace bririlin.unity.graph {

	/**
	 * @brief	Easing and curve helpers for animation.
	 */
	public static class Graph {
		/**
		 * @brief	Eases from start to end as t runs from 0 to duration (t is clamped).
		 * @param	edging	-100 to 100: 0 linear, above 0 fast then slow, below 0 slow then fast.
		 */
		public static float Easing(float start, float end, float duration, float t, float edging) {
			if(t >= duration) {
				return end;
			}
			if(t <= 0) {
				return start;
			}
			float r = t / duration;
			return start + (end - start) * (r + edging / 100 * r * (1 - r));
		}

		public static int Easing(int start, int end, int duration, int t, int edging) {
			return (int)Easing((float)start, end, duration, t, edging);
		}

		/**
		 * @brief	Puts the point at t (0-4096) of the quadratic Bezier curve (x0,y0)-(x1,y1)-(x2,y2) in p[0], p[1].
		 */
		public static void Bezier(int x0, int y0, int x1, int y1, int x2, int y2, int t, int[] p) {
			long u = 4096 - t;
			p[0] = (int)((u * u * x0 + 2 * u * t * x1 + (long)t * t * x2) / (4096 * 4096));
			p[1] = (int)((u * u * y0 + 2 * u * t * y1 + (long)t * t * y2) / (4096 * 4096));
		}
	}
}
