// Stands in for the engine's renderer: paints the framework's drawing calls through SkiaSharp onto a bitmap.
namespace bririlin.unity.ui {

	using System.Collections.Generic;
	using SkiaSharp;
	using bririlin.unity.graphics;

	/**
	 * @brief	Draws shapes, text and images onto a bitmap. Colours are ARGB ints.
	 */
	public class Graphics {
		/**
		 * @brief	Render mode: draws with the source alpha of SetRenderMode.
		 */
		public const int RM_NORMAL = 0;

		/**
		 * @brief	Render mode: result = source * src / 255 + destination * dst / 255.
		 */
		public const int RM_ALPHA_ONLY = 1;

		private static readonly SKRuntimeEffect blend_ = SKRuntimeEffect.CreateBlender(
			"uniform half a; uniform half b; half4 main(half4 src, half4 dst) { return src * a + dst * b; }", out string blendErrors_);

		private SKBitmap bitmap_;
		private SKCanvas canvas_;
		private int color_;
		private List<Font> fonts_ = new List<Font>();
		private List<SKRect> clips_ = new List<SKRect>();
		private List<SKRect> imageClips_ = new List<SKRect>();
		private Matrix matrix_ = new Matrix();
		private int renderMode_ = RM_NORMAL;
		private int srcAlpha_ = 255;
		private int dstAlpha_ = 0;
		private int flipMode_ = 0;
		private MeshManager meshManager_ = new MeshManager();

		/**
		 * @brief	Creates a transparent canvas with black colour and a 12 px font.
		 */
		public Graphics(int width, int height) {
			bitmap_ = new SKBitmap(width, height);
			canvas_ = new SKCanvas(bitmap_);
			color_ = GetColorOfRGB(0, 0, 0);
			fonts_.Add(new Font(12));
		}

		public static int GetColorOfRGB(int r, int g, int b) {
			return GetColorOfRGB(r, g, b, 255);
		}

		public static int GetColorOfRGB(int r, int g, int b, int a) {
			return (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public void SetColor(int color) {
			color_ = color;
		}

		public void SetColor(int r, int g, int b) {
			color_ = GetColorOfRGB(r, g, b);
		}

		public void SetColor(int r, int g, int b, int a) {
			color_ = GetColorOfRGB(r, g, b, a);
		}

		public int GetColor() {
			return color_;
		}

		/**
		 * @brief	Copies the current font into font, or into a new one when font is null.
		 */
		public Font GetFont(Font font) {
			if(font == null) {
				return new Font(fonts_[fonts_.Count - 1].GetSize());
			}
			font.SetSize(fonts_[fonts_.Count - 1].GetSize(), true);
			return font;
		}

		/**
		 * @brief	Makes a font of the given pixel size current until PopFont.
		 */
		public void PushFont(int size) {
			fonts_.Add(new Font(size));
		}

		public void PopFont() {
			fonts_.RemoveAt(fonts_.Count - 1);
		}

		/**
		 * @brief	Pushes a clip rectangle in screen pixels; PopClip removes it.
		 * @param	intersect	true to keep only the part inside the clip already pushed.
		 */
		public void ClipRect(float x, float y, float w, float h, bool intersect) {
			SKRect r = SKRect.Create(x, y, w, h);
			if(intersect && clips_.Count > 0) {
				r.Intersect(clips_[clips_.Count - 1]);
			}
			clips_.Add(r);
		}

		public void PopClip() {
			clips_.RemoveAt(clips_.Count - 1);
		}

		/**
		 * @brief	Pushes a clip for images and fills, inside the image clip already pushed.
		 */
		public void PushImageClip(float x, float y, float w, float h) {
			SKRect r = SKRect.Create(x, y, w, h);
			if(imageClips_.Count > 0) {
				r.Intersect(imageClips_[imageClips_.Count - 1]);
			}
			imageClips_.Add(r);
		}

		public void PopImageClip() {
			imageClips_.RemoveAt(imageClips_.Count - 1);
		}

		/**
		 * @brief	Sets the transform of later draws (copied).
		 */
		public void SetMatrix(Matrix m) {
			matrix_.Set(m);
		}

		/**
		 * @brief	Copies the current transform into m, or into a new Matrix when m is null.
		 */
		public Matrix GetMatrix(Matrix m) {
			return (m ?? new Matrix()).Set(matrix_);
		}

		/**
		 * @brief	Sets how later draws blend.
		 * @param	mode	RM_NORMAL or RM_ALPHA_ONLY.
		 * @param	src	Weight of the source, 0-255.
		 * @param	dst	Weight of the destination, 0-255 (RM_ALPHA_ONLY only).
		 */
		public void SetRenderMode(int mode, int src, int dst) {
			renderMode_ = mode;
			srcAlpha_ = src;
			dstAlpha_ = dst;
		}

		/**
		 * @brief	Mirrors later images: bit 1 horizontally, bit 2 vertically, 0 none.
		 */
		public void SetFlipMode(int mode) {
			flipMode_ = mode;
		}

		public MeshManager GetMeshManager() {
			return meshManager_;
		}

		/**
		 * @brief	Gets where y 0 lands on the screen under the current transform.
		 */
		public float GetOriginY() {
			float[] v = new float[9];
			matrix_.GetValues(v);
			return v[7];
		}

		public void FillRect(float x, float y, float w, float h) {
			SKPaint p = Begin(color_);
			canvas_.DrawRect(x, y, w, h, p);
			End(p);
		}

		/**
		 * @brief	Fills a pie of the oval in the box; angles in degrees, 0 at 3 o'clock, counter-clockwise.
		 */
		public void FillArc(float x, float y, float w, float h, float startAngle, float sweepAngle) {
			SKPaint p = Begin(color_);
			p.IsAntialias = true;
			canvas_.DrawArc(SKRect.Create(x, y, w, h), -startAngle, -sweepAngle, true, p);
			End(p);
		}

		/**
		 * @brief	Draws text in the current colour and font.
		 * @param	anchor	Horizontal 0 left, 2 centre; vertical 0 top, 0x20 centre, 0x40 bottom.
		 */
		public void DrawString(string s, float x, float y, int anchor) {
			SKPaint p = Begin(color_);
			Text(s, x, y, anchor, p);
			End(p);
		}

		/**
		 * @brief	Draws text outlined one pixel around in color2, then in the current colour.
		 */
		public void DrawStringBold(string s, float x, float y, int color2, int anchor) {
			SKPaint p = Begin(color2);
			for(int i = 0 ; i < 9 ; i++) {
				if(i != 4) {
					Text(s, x + i % 3 - 1, y + i / 3 - 1, anchor, p);
				}
			}
			End(p);
			DrawString(s, x, y, anchor);
		}

		/**
		 * @brief	Draws the source rectangle of img at its own size.
		 */
		public void DrawImage(Image img, float x, float y, int sx, int sy, int sw, int sh) {
			DrawScaledImage(img, x, y, sw, sh, sx, sy, sw, sh);
		}

		/**
		 * @brief	Draws the source rectangle of img stretched to the box, mirrored by the flip mode.
		 */
		public void DrawScaledImage(Image img, float x, float y, float w, float h, int sx, int sy, int sw, int sh) {
			SKPaint p = Begin(-1);
			canvas_.Scale((flipMode_ & 1) != 0 ? -1 : 1, (flipMode_ & 2) != 0 ? -1 : 1, x + w / 2, y + h / 2);
			canvas_.DrawImage(img.image_, SKRect.Create(sx, sy, sw, sh), SKRect.Create(x, y, w, h), p);
			End(p);
		}

		/**
		 * @brief	Writes the bitmap as a PNG file.
		 */
		public void SavePng(string path) {
			using(SKImage image = SKImage.FromBitmap(bitmap_))
			using(SKData data = image.Encode(SKEncodedImageFormat.Png, 100)) {
				System.IO.File.WriteAllBytes(path, data.ToArray());
			}
		}

		/**
		 * @brief	Gets the ARGB colour of a pixel.
		 */
		public int GetPixel(int x, int y) {
			return (int)(uint)bitmap_.GetPixel(x, y);
		}

		private void Text(string s, float x, float y, int anchor, SKPaint p) {
			SKFont f = fonts_[fonts_.Count - 1].skFont_;
			SKFontMetrics m = f.Metrics;
			if((anchor & 2) != 0) {
				x -= f.MeasureText(s) / 2;
			}
			float baseY = (anchor & 0x20) != 0 ? y - (m.Ascent + m.Descent) / 2 : (anchor & 0x40) != 0 ? y - m.Descent : y - m.Ascent;
			canvas_.DrawText(s, x, baseY, SKTextAlign.Left, f, p);
		}

		/**
		 * @brief	Sets the clips and transform on the canvas and makes a paint of color in the render mode.
		 */
		private SKPaint Begin(int color) {
			canvas_.Save();
			if(clips_.Count > 0) {
				canvas_.ClipRect(clips_[clips_.Count - 1]);
			}
			if(imageClips_.Count > 0) {
				canvas_.ClipRect(imageClips_[imageClips_.Count - 1]);
			}
			float[] v = new float[9];
			matrix_.GetValues(v);
			canvas_.SetMatrix(new SKMatrix(v[0], v[3], v[6], v[1], v[4], v[7], v[2], v[5], v[8]));
			SKColor c = new SKColor((uint)color);
			SKPaint p = new SKPaint();
			if(renderMode_ == RM_ALPHA_ONLY) {
				p.Color = c;
				p.Blender = blend_.ToBlender(new SKRuntimeEffectUniforms(blend_) { ["a"] = srcAlpha_ / 255f, ["b"] = dstAlpha_ / 255f });
			} else {
				p.Color = c.WithAlpha((byte)(c.Alpha * srcAlpha_ / 255));
			}
			return p;
		}

		private void End(SKPaint p) {
			p.Dispose();
			canvas_.Restore();
		}
	}
}
