namespace bririlin.unity.ui {

	/**
	 * @brief	Lays text out in a box.
	 */
	public static class TextLayout {
		/**
		 * @brief	Draws text, one line per '\n', in the box (x, y, w, h) with the current font; lines wider than w shrink.
		 * @param	color	Text colour.
		 * @param	style	Plain, bold or shadow.
		 * @param	anchor	Place in the box: horizontal 0 left, 2 centre; vertical 0 top, 0x20 centre, 0x40 bottom.
		 */
		public static void Draw(Graphics g, string text, float x, float y, float w, float h, int color, TextContents.Styles style, int anchor) {
			string[] lines = text.Split('\n');
			int size = g.GetFont(null).GetSize();
			float top = y;
			if((anchor & 0x20) != 0) {
				top += (h - lines.Length * size) / 2;
			} else if((anchor & 0x40) != 0) {
				top += h - lines.Length * size;
			}
			for(int i = 0 ; i < lines.Length ; i++) {
				TextContents tc = new TextContents(lines[i], color, style, 0, size);
				tc.WidthMax = (int)w;
				tc.Draw(g, (anchor & 2) != 0 ? x + w / 2 : x, top + i * size, anchor & 2);
			}
		}
	}
}
