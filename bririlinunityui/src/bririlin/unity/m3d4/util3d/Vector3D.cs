/*
 * An immutable 3D point; its coordinates are set only by the constructor, and only x and z can be
 * read.
 */
namespace bririlin.unity.m3d4.util3d {

	/**
	 * @brief	A point in 3D space.
	 */
	public class Vector3D {
		private float x_;
		private float y_;
		private float z_;

		public Vector3D(float x, float y, float z) {
			x_ = x;
			y_ = y;
			z_ = z;
		}

		public float GetX() {
			return x_;
		}

		public float GetZ() {
			return z_;
		}
	}
}
