namespace bririlin.unity.ui {

	using java.lang;
	using bririlin.unity.m3d4.util3d;

	/**
	 * @brief	Represents a Matrix class used for scaling, rotating, and translating.
	 */
	public class Matrix {
		private static readonly float[] identityMatrix_ = {
			1, 0, 0,
			0, 1, 0,
			0, 0, 1
		};

		/**
		 * @brief	The stored matrix transformation.
		 */
		private float[] mtx_ = new float[9];

		/**
		 * @brief	Result of mutiplying two matrices
		 */
		private float[] mul_ = new float[9];

		/**
		 * @brief	Work buffer for the rotation matrix.
		 */
		private float[] set_ = new float[9];

		private static Matrix RotateTempMatrix_ = new Matrix();

		private static Matrix ScaleTemporaryMatrix_ = new Matrix();

		private static Matrix TranslateTempMatrix_ = new Matrix();

		public Matrix() {
			Reset();
		}
	
		public Matrix(Matrix transform) {
			Set(transform);
		}

		/**
		 * @brief	Resets the matrix to the initial default state.
		 */
		public Matrix Reset() {
			JSystem.Arraycopy(identityMatrix_, 0, mtx_, 0,
							  identityMatrix_.Length);
			return this;
		}
	
		/**
		 * @brief	Sets the values of the matrix.
		 * @param	matrix	Details of a Matrix.  New matrix values.
		 */
		public Matrix SetValues(float[] matrix) {
			JSystem.Arraycopy(matrix, 0, mtx_, 0, matrix.Length);
			return this;
		}
	
		/**
		 * @brief	Sets the Matrix values of another Matrix.
		 * @param	transform	Another Matrix to set into this one.
		 */
		public Matrix Set(Matrix transform) {
			JSystem.Arraycopy(transform.mtx_, 0, mtx_, 0, mtx_.Length);
			return this;
		}

		/**
		 * @brief	Gets the values of the matrix.
		 * @param	matrix	The stored values of the current matrix are returned.
		 */
		public void GetValues(float[] matrix) {
			JSystem.Arraycopy(mtx_, 0, matrix, 0, matrix.Length);
		}
	
		/**
		 * @brief	Checks if the current Matrix is an identity matrix.
		 * @return	true if it succeeds, false if it fails.
		 */
		public bool IsIdentity() {
			for(int i = 0 ; i < identityMatrix_.Length ; i++) {
				if(identityMatrix_[i] != mtx_[i]) {
					return false;
				}
			}
			return true;
		}

		/**
		 * @brief	Multiplies the specified matrix to the values of the matrix specified in the "this" execution class. Returns the resulting matrix.
		 * @param	transform	Target transformation matrix.
		 * @return	Result of the multiplied matrices.
		 */
		public Matrix PostConcat(float[] transform) {
			if(transform == null) {
				throw new System.NullReferenceException();
			}
	
			for(int i = 0 ; i < mul_.Length ; i++) {
				mul_[i] = 0.0f;
			}

			for(int i = 0 ; i < 3 ; i++) {
				for(int j = 0 ; j < 3 ; j++) {
					mul_[i * 3 + j] = 0;
					for(int k = 0 ; k < 3 ; k++) {
						mul_[i * 3 + j] += this.mtx_[i * 3 + k] * transform[k * 3 + j];
					}
				}
			}

			SetValues(mul_);
			return this;
		}
	
		/**
		 * @brief	Multiplies the current matrix by the one passed and sets the passed matrix as the current one.
		 * @param	transform	The Matrix to multiply by.
		 * @return	The resulting matrix.
		 */
		public Matrix PreConcat(float[] transform) {
			if(transform == null) {
				throw new System.NullReferenceException();
			}
	
			for(int i = 0 ; i < mul_.Length ; i++) {
				mul_[i] = 0.0f;
			}
			
			for(int i = 0 ; i < 3 ; i++) {
				for(int j = 0 ; j < 3 ; j++) {
					mul_[i * 3 + j] = 0;
					for(int k = 0 ; k < 3 ; k++) {
						mul_[i * 3 + j] += transform[i * 3 + k] * this.mtx_[k * 3 + j];
					}
				}
			}

			SetValues(mul_);
			return this;
		}
	
		/**
		 * @brief	Multiplies another matrix by a target one and sets it as "a", so the matrix values of "a" would be the resulting matrix.
		 * @param	a	Target to be multiplied.
		 * @param	b	Another matrix to be multiplied.
		 * @return	Matrix a after mutiplication with matrix b.
		 */
		public Matrix SetConcat(float[] a, float[] b) {
			JSystem.Arraycopy(a, 0, mtx_, 0, a.Length);
			PostConcat(b);
			return this;
		}
	
		public Matrix PostConcat(Matrix transform) {
			PostConcat(transform.mtx_);
			return this;
		}
	
		public Matrix PreConcat(Matrix transform) {
			PreConcat(transform.mtx_);
			return this;
		}

		public Matrix SetConcat(Matrix a, Matrix b) {
			SetConcat(a.mtx_, b.mtx_);
			return this;
		}

		/**
		 * @brief	Rotate the specified angle, and translates "px" and "py" to origin (0,0) before rotating.
		 * @param	angle   Angle of rotation.
		 * @param	px	    Values to translate at x-axis before rotating.
		 * @param	py	    Values to translate at y-axis before rotating.
		 */
		public Matrix PostRotate(float angle, float px = 0, float py = 0) {
			if(System.Single.IsNaN(angle)) {
				throw new System.ArgumentException();
			}
			if(px != 0 || py != 0) {
				PostTranslate(-px, -py);
			}

			float sin = FastMath.Sin(angle);
			float cos = FastMath.Cos(angle);
			set_[0] = cos;
			set_[1] = sin;
			set_[2] = 0;
			set_[3] = -sin;
			set_[4] = cos;
			set_[5] = 0;
			set_[6] = 0;
			set_[7] = 0;
			set_[8] = 1;
			PostConcat(set_);
	
			if(px != 0 || py != 0) {
				PostTranslate(px, py);
			}
			return this;
		}
	
		/**
		 * @brief	Rotates a matrix with the specified angle, and translates "px" and "py" to origin (0,0) before transformatiokn.
		 * @param	angle	Degrees of rotation.
		 * @param	px	    Distance to translate on horizontal axis before rotating.
		 * @param	py	    Distance to translate on vertical axis before rotating.
		 * @return	Rotated matrix.
		 */
		public Matrix PreRotate(float angle, float px = 0, float py = 0) {
			if(System.Single.IsNaN(angle)) {
				throw new System.ArgumentException();
			}
			if(px != 0 || py != 0) {
				PreTranslate(px, py);
			}

			float sin = FastMath.Sin(angle);
			float cos = FastMath.Cos(angle);
			set_[0] = cos;
			set_[1] = sin;
			set_[2] = 0;
			set_[3] = -sin;
			set_[4] = cos;
			set_[5] = 0;
			set_[6] = 0;
			set_[7] = 0;
			set_[8] = 1;
			PreConcat(set_);

			if(px != 0 || py != 0) {
				PreTranslate(-px, -py);
			}
			return this;
		}

		/**
		 * @brief	Sets the Matrix to the rotation by the specified amount passed.
		 * @param	angle	The angle to rotate the Matrix by.
		 * @param	px	    Horizontal pivot point for rotation.
		 * @param	py	    Vertical pivot point for rotation.
		 */
		public Matrix SetRotate(float angle, float px = 0, float py = 0) {
			Reset();
			PostRotate(angle, px, py);
			return this;
		}
	
		/**
		 * @brief	Returns a new Matrix, rotated the specified amount.
		 * @param	angle	The angle to rotate the Matrix by.
		 * @param	px	    Horizontal pivot point for rotation.
		 * @param	py	    Vertical pivot point for rotation.
		 * @return	The Matrix after rotation.
		 */
		public static Matrix Rotate(float angle, float px = 0, float py = 0) {
			Matrix res = new Matrix();
			res.SetRotate(angle, px, py);
			return res;
		}
	
		/**
		 * @brief	Sets a shared temporary Matrix to the rotation and returns it. The result is overwritten by the next call, so it is meant for immediate use instead of assigning a variable to it.
		 * @param	angle	The angle to rotate the Matrix by.
		 * @param	px	    Horizontal pivot point for rotation.
		 * @param	py	    Vertical pivot point for rotation.
		 * @return	The Matrix rotated.
		 */
		public static Matrix RotateTemporary(float angle, float px = 0, float py = 0) {
			return RotateTempMatrix_.SetRotate(angle, px, py);
		}

		/**
		 * @brief	Multiplies the current matrix with the specified scales, with the origin at (px, py).
		 * @param	x	Value to scale the current matrix by along the x-axis.
		 * @param	y	Value to scale the current matrix by along the y-axis.
		 * @param	px	Horizontal pivot point for scale.
		 * @param	py	Vertical pivot point for scale.
		 */
		public Matrix PostScale(float x, float y, float px = 0, float py = 0) {
			if(System.Single.IsNaN(x) || System.Single.IsNaN(y)) {
				throw new System.ArgumentException();
			}
			if(px != 0 || py != 0) {
				PostTranslate(-px, -py);
			}
	
			mtx_[0] *= x;
			mtx_[1] *= y;
			mtx_[3] *= x;
			mtx_[4] *= y;
			mtx_[6] *= x;
			mtx_[7] *= y;
		
			if(px != 0 || py != 0) {
				PostTranslate(px, py);
			}
			return this;
		}
	
		/**
		 * @brief	Pre-multiplies the current matrix with the specified scales.
		 * @param	x	Value to scale the current matrix by along the x-axis.
		 * @param	y	Value to scale the current matrix by along the y-axis.
		 * @param	px	Horizontal pivot point for scale.
		 * @param	py	Vertical pivot point for scale.
		 * @return	The Matrix after scaling.
		 */
		public Matrix PreScale(float x, float y, float px = 0, float py = 0) {
			if(System.Single.IsNaN(x) || System.Single.IsNaN(y)) {
				throw new System.ArgumentException();
			}
			if(px != 0 || py != 0) {
				PreTranslate(px, py);
			}
	
			mtx_[0] *= x;
			mtx_[1] *= x;
			mtx_[2] *= x;
			mtx_[3] *= y;
			mtx_[4] *= y;
			mtx_[5] *= y;

			if(px != 0 || py != 0) {
				PreTranslate(-px, -py);
			}

			return this;
		}
	
		/**
		 * @brief	Sets the current matrix to the specified scales.
		 * @param	x	Value to scale the current matrix by along the x-axis.
		 * @param	y	Value to scale the current matrix by along the y-axis.
		 * @param	px	Horizontal pivot point for scale.
		 * @param	py	Vertical pivot point for scale.
		 */
		public Matrix SetScale(float x, float y, float px = 0, float py = 0) {
			Reset();
			PostScale(x, y, px, py);
			return this;
		}
	
		/**
		 * @brief	Returns the Matrix, scaled by the specified amount.
		 * @param	x	Value to scale the current matrix by along the x-axis.
		 * @param	y	Value to scale the current matrix by along the y-axis.
		 * @param	px	Horizontal pivot point for scale.
		 * @param	py	Vertical pivot point for scale.
		 * @return	The Matrix after scaling.
		 */
		public static Matrix Scale(float x, float y, float px = 0, float py = 0) {
			Matrix res = new Matrix();
			res.SetScale(x, y, px, py);
			return res;
		}

		/**
		 * @brief	Sets a shared temporary Matrix to the scale and returns it. The result is overwritten by the next call, so it is meant for immediate use instead of assigning a variable to it.
		 * @param	x	Value to scale the current matrix by along the x-axis.
		 * @param	y	Value to scale the current matrix by along the y-axis.
		 * @param	px	Horizontal pivot point for scale.
		 * @param	py	Vertical pivot point for scale.
		 * @return	The Matrix scaled.
		 */
		public static Matrix ScaleTemporary(float x, float y, float px = 0,
											float py = 0) {
			return ScaleTemporaryMatrix_.SetScale(x, y, px, py);
		}
	
		/**
		 * @brief	Multiplies the current matrix by the specified translate.
		 * @param	x	X-axis translate factor.
		 * @param	y	Y-axis translate factor.
		 */
		public Matrix PostTranslate(float x, float y) {
			if(System.Single.IsNaN(x) || System.Single.IsNaN(y)) {
				throw new System.ArgumentException();
			}
			mtx_[0] += mtx_[2] * x;
			mtx_[1] += mtx_[2] * y;
			mtx_[3] += mtx_[5] * x;
			mtx_[4] += mtx_[5] * y;
			mtx_[6] += mtx_[8] * x;
			mtx_[7] += mtx_[8] * y;

			return this;
		}

		/**
		 * @brief	Pre-multiplies the current matrix by the specified translate.
		 * @param	x	X-axis translate factor.
		 * @param	y	Y-axis translate factor.
		 */
		public Matrix PreTranslate(float x, float y) {
			if(System.Single.IsNaN(x) || System.Single.IsNaN(y)) {
				throw new System.ArgumentException();
			}
			mtx_[6] += this.mtx_[0] * x + this.mtx_[3] * y;
			mtx_[7] += this.mtx_[1] * x + this.mtx_[4] * y;
			mtx_[8] += this.mtx_[2] * x + this.mtx_[5] * y;
			return this;
		}
	
		/**
		 * @brief	Sets the Matrix to the translation amount passed.
		 * @param	x	Horizontal axis value to translate the Matrix.
		 * @param	y	Vertical axis value to translate the Matrix.
		 */
		public Matrix SetTranslate(float x, float y) {
			Reset();
			PostTranslate(x, y);
			return this;
		}
	
		/**
		 * @brief	Returns a new Matrix, translated by the given amount.
		 * @param	x	Horizontal axis value to translate the Matrix.
		 * @param	y	Vertical axis value to translate the Matrix.
		 * @return	The Matrix after translation.
		 */
		public static Matrix Translate(float x, float y) {
			Matrix res = new Matrix();
			res.SetTranslate(x, y);
			return res;
		}
	
		/**
		 * @brief	Sets a shared temporary Matrix to the translation and returns it. The result is overwritten by the next call, so it is meant for immediate use instead of assigning a variable to it.
		 * @param	x	Horizontal axis value to translate the Matrix.
		 * @param	y	Vertical axis value to translate the Matrix.
		 * @return	The Matrix after translation.
		 */
		public static Matrix TranslateTemporary(float x, float y) {
			return TranslateTempMatrix_.SetTranslate(x, y);
		}

		public void MapPoints(ref float x, ref float y) {
			float xx = x;
			float yy = y;
			x = mtx_[0] * xx + mtx_[3] * yy + mtx_[6];
			y = mtx_[1] * xx + mtx_[4] * yy + mtx_[7];
		}
	
		public void MapPoints(float[] pts) {
			MapPoints(pts, pts);
		}
	
		public void MapPoints(float[] src, float[] dst) {
			for(int i = 0 ; i < src.Length ; i += 2) {
				float x = src[i];
				float y = src[i + 1];
				dst[i] = mtx_[0] * x + mtx_[3] * y + mtx_[6];
				dst[i + 1] = mtx_[1] * x + mtx_[4] * y + mtx_[7];
			}
		}
	
		public override bool Equals(object obj) {
			if(obj != null && obj is Matrix) {
				Matrix mat = (Matrix)obj;
				for(int i = 0 ; i < mtx_.Length ; i++) {
					if(mtx_[i] != mat.mtx_[i]) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
	
		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
