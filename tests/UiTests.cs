/*
 * Checks the UI drawing primitives by rendering into an in-memory Graphics and reading pixels
 * back. It covers matrix transforms, text drawn with bold and shadow styles, the Sprite view over
 * an int array, and the transform carried by a Pictograph.
 */
namespace tests {

	using System;
	using System.Reflection;
	using bririlin.unity.ui;
	using Xunit;

	public class UiTests {
		[Fact]
		public void MatrixRotatesAboutPivotAndMapsPoints() {
			// Rotating 90 degrees about (10, 10) sends (20, 10) to (10, 20) and leaves the pivot
			// itself fixed.
			Matrix m = new Matrix().PostRotate(90, 10, 10);
			float[] pts = { 20, 10, 10, 10 };
			m.MapPoints(pts);
			Assert.Equal(10, pts[0], 3);
			Assert.Equal(20, pts[1], 3);
			Assert.Equal(10, pts[2], 3);
			Assert.Equal(10, pts[3], 3);
			float x = 1, y = 2;
			// The scale is applied before the translation: (1, 2) becomes (2, 6), then moves by
			// (5, 6) to (7, 12).
			Matrix.Translate(5, 6).PreScale(2, 3).MapPoints(ref x, ref y);
			Assert.Equal(new float[] { 7, 12 }, new float[] { x, y });
			Assert.False(m.IsIdentity());
			Assert.True(m.Reset().IsIdentity());
			Assert.True(m.Equals(m));
			Assert.False(m.Equals(Matrix.Translate(1, 0)));
			Assert.True(Matrix.Translate(1, 2).Equals(Matrix.Translate(1, 2)));
			Assert.False(m.Equals(null));
		}

		[Fact]
		public void TextShrinksToWidthMaxAndPaintsBoldAndShadow() {
			Graphics g = new Graphics(200, 60);
			TextContents bold = new TextContents("HH", Graphics.GetColorOfRGB(255, 255, 255), TextContents.Styles.Bold, 0, 40);
			// A width limit of 40 on two size-40 letters makes the text shrink, so its rightmost
			// opaque pixel must fall between 30 and 42.
			bold.WidthMax = 40;
			bold.Draw(g, 0, 0);
			int right = 0;
			bool white = false, black = false;
			for(int y = 0 ; y < 60 ; y++) {
				for(int x = 0 ; x < 200 ; x++) {
					int c = g.GetPixel(x, y);
					// The top byte of a pixel is its alpha; any nonzero alpha counts as painted.
					if((c >> 24 & 0xff) != 0) {
						right = Math.Max(right, x);
					}
					white |= c == Graphics.GetColorOfRGB(255, 255, 255);
					black |= c == Graphics.GetColorOfRGB(0, 0, 0);
				}
			}
			Assert.InRange(right, 30, 42);
			Assert.True(white && black);
			// After drawing, the Graphics font is expected at size 12.
			Assert.Equal(12, g.GetFont(null).GetSize());

			g = new Graphics(100, 40);
			new TextContents("HH", Graphics.GetColorOfRGB(255, 255, 255), TextContents.Styles.Shadow, 0, 20).Draw(g, 0, 0);
			bool shadow = false;
			for(int i = 0 ; i < 100 * 40 ; i++) {
				int c = g.GetPixel(i % 100, i / 100);
				// A shadow pixel is black in RGB with an alpha strictly between 0 and 255.
				shadow |= (c & 0xffffff) == 0 && (c >> 24 & 0xff) > 0 && (c >> 24 & 0xff) < 255;
			}
			Assert.True(shadow);
			// A shadow in its own second colour
			g = new Graphics(100, 40);
			// The fourth argument, 0 in the earlier calls, here gives the shadow its own red
			// colour.
			new TextContents("HH", Graphics.GetColorOfRGB(255, 255, 255), TextContents.Styles.Shadow, Graphics.GetColorOfRGB(255, 0, 0), 20).Draw(g, 0, 0);
			bool red = false;
			for(int i = 0 ; i < 100 * 40 ; i++) {
				red |= g.GetPixel(i % 100, i / 100) == Graphics.GetColorOfRGB(255, 0, 0);
			}
			Assert.True(red);
		}

		[Fact]
		public void SpriteViewsItsArrayAndPictographCarriesATransform() {
			int[] rec = { 3, 1, 16, 32, 8, 9, 4, 5, 1, 0, 2, 255 };
			Sprite s = rec;
			Assert.Equal(new[] { 3, 1, 16, 32, 8, 9, 4, 5, 1, 0, 2, 255 },
						 new[] { s.FrameNo, s.TexId, s.U, s.V, s.W, s.H, s.X, s.Y, s.ReverseU, s.ReverseV, s.Blend, s.Color });
			Assert.Equal(s.X, s.TransX);
			Assert.Equal(s.Y, s.TransY);
			// Sprite wraps the array rather than copying it: writing s[4] changes rec[4], and
			// converting back yields the same array.
			s[4] = 10;
			Assert.Equal(10, rec[4]);
			int[] back = s;
			Assert.Same(rec, back);
			Assert.True(s == rec);
			Assert.False(s != (Sprite)rec);
			// A Sprite tests true when it wraps an array and false when it wraps null.
			Assert.True(s ? true : false);
			Sprite none = (int[])null;
			Assert.False(none ? true : false);

			ResourceManager res = new ResourceManager(1);
			// The constructor is non-public, so reflection builds the object; a wait argument of 0
			// reads back as 1.
			Pictograph pic = (Pictograph)Activator.CreateInstance(typeof(Pictograph), BindingFlags.NonPublic | BindingFlags.Instance, null,
				new object[] { "key", res.seb[0], 2, 0, 10, 20, 1 }, null);
			Assert.Equal(new object[] { "key", res.seb[0], 2, 1, 10, 20, 1 }, new object[] { pic.Key, pic.Seb, pic.Frame, pic.Wait, pic.X, pic.Y, pic.Margin });
			Assert.True(pic.Transform.IsIdentity());
			pic.Transform.PostScale(2, 2);
			Graphics g = new Graphics(80, 80);
			g.SetMatrix(pic.Transform);
			pic.Seb.DrawFrame(g, pic.X, pic.Y, res.img, pic.Frame, 0);
			// Under a 2x scale, the pixel at twice the position plus 31 lies inside the frame and
			// is light grey, while the pixel just left of the scaled origin stays 0.
			Assert.Equal(Graphics.GetColorOfRGB(211, 211, 211), g.GetPixel(2 * pic.X + 31, 2 * pic.Y + 31));
			Assert.Equal(0, g.GetPixel(2 * pic.X - 1, 2 * pic.Y));
		}
	}
}
