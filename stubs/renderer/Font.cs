// Stands in for the engine's renderer: a font measured by SkiaSharp with the machine's DejaVu Sans.
namespace bririlin.unity.ui {

	using SkiaSharp;

	/**
	 * @brief	A font of one pixel size.
	 */
	public class Font {
		private static readonly SKTypeface typeface_ = SKTypeface.FromFamilyName("DejaVu Sans");

		/**
		 * @brief	The Skia font used to draw and measure.
		 */
		internal SKFont skFont_;

		private int size_;

		public Font(int size) {
			skFont_ = new SKFont(typeface_);
			SetSize(size, true);
		}

		/**
		 * @brief	Gets the size in pixels.
		 */
		public int GetSize() {
			return size_;
		}

		/**
		 * @brief	Sets the size in pixels.
		 * @param	size	New size.
		 * @param	measure	Kept for the engine's API; the stand-in always resizes at once.
		 */
		public void SetSize(int size, bool measure) {
			size_ = size;
			skFont_.Size = size;
		}

		/**
		 * @brief	Gets the width of a string drawn in this font, rounded up to whole pixels.
		 */
		public int StringWidth(string s) {
			return (int)System.Math.Ceiling(skFont_.MeasureText(s));
		}
	}
}
