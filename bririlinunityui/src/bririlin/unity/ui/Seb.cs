namespace bririlin.unity.ui {

	/**
	 * @brief	A sprite set: frames, each a list of sprite records laid out as Sprite reads them
	 *			(frame, texture id, u, v, w, h, x, y, reverse u, reverse v, blend, color).
	 */
	public class Seb {
		private ResourceManager manager_;

		private int[][][] frames_;

		/**
		 * @brief	Creates blank frames of parts sprites of size x size, sprite p of frame f cut at (p * size, f * size) of image 0.
		 */
		public Seb(ResourceManager manager, int frames, int parts, int size) {
			manager_ = manager;
			frames_ = new int[frames][][];
			for(int f = 0 ; f < frames ; f++) {
				frames_[f] = new int[parts][];
				for(int p = 0 ; p < parts ; p++) {
					frames_[f][p] = new int[] { f, 0, p * size, f * size, size, size, 0, 0, 0, 0, 0, 255 };
				}
			}
		}

		public ResourceManager GetManager() {
			return manager_;
		}

		public int GetMaxFrame() {
			return frames_.Length;
		}

		public int[][] GetSprites(int frame) {
			return frames_[frame];
		}

		public int[] GetSprite(int frame, int part) {
			return frames_[frame][part];
		}

		/**
		 * @brief	Draws sprite part of frame at (x, y) plus its offset, or every sprite when part is -1.
		 * @param	img	The images that sprite texture ids index.
		 */
		public void DrawFrame(Graphics g, float x, float y, Image[] img, int frame, int part) {
			int[][] sprites = frames_[frame];
			for(int i = 0 ; i < sprites.Length ; i++) {
				if(part == -1 || part == i) {
					Sprite sp = sprites[i];
					g.SetFlipMode(sp.ReverseU | sp.ReverseV << 1);
					g.DrawImage(img[sp.TexId], x + sp.X, y + sp.Y, sp.U, sp.V, sp.W, sp.H);
					g.SetFlipMode(0);
				}
			}
		}

		/**
		 * @brief	Gets the box {x, y, w, h} around the sprites of frame, relative to the draw position.
		 */
		public short[] GetBoundingRect(int frame) {
			int[] r = Bound(frame, frame);
			return new short[] { (short)r[0], (short)r[1], (short)r[2], (short)r[3] };
		}

		/**
		 * @brief	Gets the box {x, y, w, h} around the sprites of every frame.
		 */
		public int[] GetBoundingRect() {
			return Bound(0, frames_.Length - 1);
		}

		private int[] Bound(int first, int last) {
			int l = int.MaxValue, t = int.MaxValue, r = int.MinValue, b = int.MinValue;
			for(int f = first ; f <= last ; f++) {
				foreach(int[] sp in frames_[f]) {
					l = System.Math.Min(l, sp[6]);
					t = System.Math.Min(t, sp[7]);
					r = System.Math.Max(r, sp[6] + sp[4]);
					b = System.Math.Max(b, sp[7] + sp[5]);
				}
			}
			return new int[] { l, t, r - l, b - t };
		}
	}
}
