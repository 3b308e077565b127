namespace bririlin.unity.ui {

	/**
	 * @brief	Represents a sprite made up of an array. Each part of the array is designated to store a different property of the sprite.
	 */
	public struct Sprite {
		private int[] value_;

		/**
		 * @brief	Current sprite frame.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int FrameNo {
			get {
				return value_[0];
			}
		}

		/**
		 * @brief	An integer representing the id of the texture file this Sprite class was made from.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int TexId {
			get {
				return value_[1];
			}
		}

		/**
		 * @brief	Horizontal top-left pixel position within the sprite sheet in which this Sprite class is derived from.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int U {
			get {
				return value_[2];
			}
		}

		/**
		 * @brief	Vertical top-left pixel position within the sprite sheet in which this Sprite class is derived from.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int V {
			get {
				return value_[3];
			}
		}

		/**
		 * @brief	Relative width of the sprite, can be altered from the original width by scaling.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int W {
			get {
				return value_[4];
			}
		}

		/**
		 * @brief	Relative height of the sprite, can be altered from the original width by scaling.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int H {
			get {
				return value_[5];
			}
		}

		/**
		 * @brief	X-axis translate value after scaling the sprite.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int X {
			get {
				return value_[6];
			}
		}

		/**
		 * @brief	Y-axis translate value after scaling the sprite.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int Y {
			get {
				return value_[7];
			}
		}

		/**
		 * @brief	Dynamically same to Sprite.X.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int TransX {
			get {
				return value_[6];
			}
		}

		/**
		 * @brief	Dynamically same to Sprite.Y.
		 * @value	Values of 0 or above, Capable of read only.
		 */
		public int TransY {
			get {
				return value_[7];
			}
		}

		/**
		 * @brief	True to reverse the x-axis of the sprite, else false.
		 * @value	0 or 1, Capable of read only.
		 */
		public int ReverseU {
			get {
				return value_[8];
			}
		}

		/**
		 * @brief	True to reverse the y-axis of the sprite, else false.
		 * @value	0 or 1, Capable of read only.
		 */
		public int ReverseV {
			get {
				return value_[9];
			}
		}

		/**
		 * @brief	Blend of how the sprite is rendered.
		 * @value	0-3, Capable of read only.
		 */
		public int Blend {
			get {
				return value_[10];
			}
		}

		/**
		 * @brief	Color of the sprite.
		 * @value	0 - 255, Capable of read only.
		 */
		public int Color {
			get {
				return value_[11];
			}
		}

		internal Sprite(int[] sp) {
			value_ = sp;
		}

		public int this[int index] {
			get {
				return value_[index];
			}
			set {
				value_[index] = value;
			}
		}
	
		public static implicit operator int[](Sprite sprite) {
			return sprite.value_;
		}
	
		public static implicit operator Sprite(int[] sprite) {
			return new Sprite(sprite);
		}
	
		public static bool operator ==(Sprite sprite, object other) {
			if(other != null && other is Sprite) {
				return sprite.value_ == ((Sprite)other).value_;
			}
			return sprite.value_ == other;
		}
	
		public static bool operator !=(Sprite sprite, object other) {
			return !(sprite == other);
		}
	
		public static bool operator true(Sprite x) {
			return x.value_ != null;
		}
	
		public static bool operator false(Sprite x) {
			return x.value_ == null;
		}
	}

}
