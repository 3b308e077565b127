// Stands in for the engine's renderer: an image held as a SkiaSharp bitmap.
namespace bririlin.unity.ui {

	using SkiaSharp;

	/**
	 * @brief	An image that Graphics can draw from.
	 */
	public class Image {
		/**
		 * @brief	The pixels.
		 */
		internal SKImage image_;

		/**
		 * @brief	Creates an image of one plain colour.
		 * @param	width	Width in pixels.
		 * @param	height	Height in pixels.
		 * @param	color	ARGB colour of every pixel.
		 */
		public Image(int width, int height, int color) {
			SKBitmap bitmap = new SKBitmap(width, height);
			bitmap.Erase(new SKColor((uint)color));
			image_ = SKImage.FromBitmap(bitmap);
		}
	}
}
