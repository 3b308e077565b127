/*
 * Draws the game's interface chrome on a Graphics target: framed boxes from sprite sheets, beveled
 * and gradient command buttons, scroll bars, page dots and window backgrounds. The frame methods
 * read piece sizes from a Seb's sprites and then lay corner pieces at fixed spots while stretching
 * or tiling edge pieces between them, always drawing any fill first so the border covers its
 * edges. Most methods that return int[] share one ring of rectangle slots, _srect, advanced
 * through _srectIndex. The returned array is that slot itself, so it is overwritten after
 * _srect.Length more such calls, and callers that keep it must copy it. Weaker devices get flat
 * fills in place of gradients in several methods.
 */
using bririlin.unity.ui;

namespace main
{
    public partial class AppData : SaveRecorder
    {
        public int[] DrawArcBoxGradation(Graphics g, int x, int y, int w, int h, int edge_color, int color, int color_from, int color_to)
        {
            // Three layers, each inset further: the outer box in edge_color, a 1-pixel inset box
            // in color, then a 3-pixel inset body, so a ring of color stays visible between the
            // border and the body.
            this.DrawBox(g, (float)x, (float)y, (float)w, (float)h, edge_color);
            this.DrawBox(g, (float)(x + 1), (float)(y + 1), (float)(w - 2), (float)(h - 2), color);
            // Equal end colours skip DrawGradation and use a single flat FillRect of the same
            // inset area.
            if (color_from != color_to)
            {
                DrawGradation(g, (float)(x + 3), (float)(y + 3), (float)(w - 6), (float)(h - 6), color_from, color_to, 0f);
            }
            else
            {
                g.SetColor(color_from);
                g.FillRect((float)(x + 3), (float)(y + 3), (float)(w - 6), (float)(h - 6));
            }
            // Stores the unmodified input rectangle in the current ring slot, then advances the
            // index with wraparound so the next Draw call writes the following slot.
            _srect[_srectIndex][0] = x;
            _srect[_srectIndex][1] = y;
            _srect[_srectIndex][2] = w;
            _srect[_srectIndex][3] = h;
            // The caller gets the slot array itself, not a copy; it stays valid only until the
            // ring comes back to this slot.
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawWaku(Graphics g, int x, int y, int w, int h)
        {
            // Sprite arrays are read by position: ary[1] indexes resInterface_.img, ary[2]..ary[5]
            // are passed through as the image region, and ary[4]/ary[5] act as the piece's width
            // and height. Only the sizes of corner pieces 0, 2, 5, 7 and tail piece 9 are needed
            // to place the stretched edges.
            int[] ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(0, 0);
            int topLeftW = ary[4];
            int topLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(2, 0);
            int topRightW = ary[4];
            int topRightH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(5, 0);
            int bottomLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(7, 0);
            int bottomRightW = ary[4];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(9, 0);
            int tailH = ary[5];
            // (x, y) is an anchor, not a corner: x is the horizontal centre and y sits tailH-1
            // below the box bottom. With x=100, y=200, w=80, h=40, tailH=10: left=60, right=140,
            // top=151, bottom=191.
            int left = x - w / 2;
            int right = left + w;
            int top = y - h - tailH + 1;
            int bottom = y - tailH + 1;
            w = right - left;
            h = bottom - top;
            // The interior is filled from frame 8 first, 4 pixels inside each side, so the border
            // pieces drawn next overlap its edge.
            this.DrawSebRepeat(g, left + 4, top + 4, this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00], 8, w - 8, h - 8);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)left, (float)top, this.resInterface_.img, 0, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(1, 0);
            // Each stretched edge is one pixel longer than the gap between its corners, so it
            // overlaps the next corner. With w=80 and 8-pixel corners it spans 65 pixels from
            // left+8, ending under the right corner placed at right-8.
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)top, (float)(w - topLeftW - topRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)(right - topRightW), (float)top, this.resInterface_.img, 2, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(3, 0);
            // Left and right sides both run from top+topLeftH over the height left after
            // subtracting the two top corner heights, plus the same 1-pixel overlap.
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)left, (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(4, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(right - topRightW), (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)left, (float)(bottom - bottomLeftH), this.resInterface_.img, 5, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(6, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)(bottom - bottomLeftH), (float)(w - topLeftW - bottomRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)(right - bottomRightW), (float)(bottom - bottomLeftH), this.resInterface_.img, 7, -1);
            // Tail piece 9 is drawn at the anchor x and one pixel above the box bottom, after the
            // bottom edge, so it overlays it.
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)x, (float)(bottom - 1), this.resInterface_.img, 9, -1);

            // The returned rectangle is the computed box (left, top), not the anchor, so callers
            // get the real on-screen area for hit tests or layout.
            _srect[_srectIndex][0] = left;
            _srect[_srectIndex][1] = top;
            _srect[_srectIndex][2] = w;
            _srect[_srectIndex][3] = h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Draws the same frame as DrawWaku but treats (x, y) as the top-left corner and draws no
        /// tail piece, so the box spans exactly x..x+w and y..y+h.
        /// </summary>
        public int[] DrawWaku2(Graphics g, int x, int y, int w, int h)
        {
            int[] ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(0, 0);
            int topLeftW = ary[4];
            int topLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(2, 0);
            int topRightW = ary[4];
            int topRightH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(5, 0);
            int bottomLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(7, 0);
            int bottomRightW = ary[4];
            int left = x;
            int right = left + w;
            int top = y;
            int bottom = top + h;
            w = right - left;
            h = bottom - top;
            // Interior fill goes first so the corners and edges drawn afterwards cover its border.
            this.DrawSebRepeat(g, left + 4, top + 4, this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00], 8, w - 8, h - 8);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)left, (float)top, this.resInterface_.img, 0, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(1, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)top, (float)(w - topLeftW - topRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)(right - topRightW), (float)top, this.resInterface_.img, 2, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(3, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)left, (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(4, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(right - topRightW), (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)left, (float)(bottom - bottomLeftH), this.resInterface_.img, 5, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].GetSprite(6, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)(bottom - bottomLeftH), (float)(w - topLeftW - bottomRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_WAKU00].DrawFrame(g, (float)(right - bottomRightW), (float)(bottom - bottomLeftH), this.resInterface_.img, 7, -1);

            _srect[_srectIndex][0] = left;
            _srect[_srectIndex][1] = top;
            _srect[_srectIndex][2] = w;
            _srect[_srectIndex][3] = h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Draws a frame from seb[RESINTERFACE_SEB_MARKER] with no background fill.
        /// </summary>
        public int[] DrawMarker(Graphics g, int x, int y, int w, int h)
        {
            int[] ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(0, 0);
            int topLeftW = ary[4];
            int topLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(2, 0);
            int topRightW = ary[4];
            int topRightH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(5, 0);
            int bottomLeftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(7, 0);
            int bottomRightW = ary[4];
            int left = x;
            int right = left + w;
            int top = y;
            int bottom = top + h;
            w = right - left;
            h = bottom - top;
            // Piece layout matches DrawWaku2, but every right-side and bottom-side piece is
            // shifted one pixel further right or down, while the stretched lengths keep the same
            // formulas.
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].DrawFrame(g, (float)left, (float)top, this.resInterface_.img, 0, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(1, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)top, (float)(w - topLeftW - topRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].DrawFrame(g, (float)(right - topRightW) + 1f, (float)top, this.resInterface_.img, 2, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(3, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)left, (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(4, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(right - topRightW) + 1f, (float)(top + topLeftH), (float)ary[4], (float)(h - topLeftH - topRightH + 1), ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].DrawFrame(g, (float)left, (float)(bottom - bottomLeftH) + 1f, this.resInterface_.img, 5, -1);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].GetSprite(6, 0);
            g.DrawScaledImage(this.resInterface_.img[ary[1]], (float)(left + topLeftW), (float)(bottom - bottomLeftH) + 1f, (float)(w - topLeftW - bottomRightW + 1), (float)ary[5], ary[2], ary[3], ary[4], ary[5]);
            this.resInterface_.seb[AppData.RESINTERFACE_SEB_MARKER].DrawFrame(g, (float)(right - bottomRightW) + 1f, (float)(bottom - bottomLeftH) + 1f, this.resInterface_.img, 7, -1);

            // Even without a fill, the full input rectangle is recorded and returned from the
            // shared ring.
            _srect[_srectIndex][0] = left;
            _srect[_srectIndex][1] = top;
            _srect[_srectIndex][2] = w;
            _srect[_srectIndex][3] = h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Convenience overload that fills in a black outer edge, three grey bevel colours and a
        /// near-white body colour.
        /// </summary>
        public int[] DrawCommandButton01(Graphics g, string txt, float x, float y, float w, float h)
        {
            return this.DrawCommandButton01(g, txt, x, y, w, h, AppData.COLOR_BLACK, Graphics.GetColorOfRGB(117, 117, 117), Graphics.GetColorOfRGB(228, 227, 225), Graphics.GetColorOfRGB(170, 170, 169), Graphics.GetColorOfRGB(254, 254, 254));
        }

        public int[] DrawCommandButton01(Graphics g, string txt, float x, float y, float w, float h, int edge_color1, int edge_color2, int edge_color3, int edge_color4, int color)
        {
            // Rectangles are drawn from the outside in. The edge_color3 rectangle starts at the
            // same corner as the edge_color2 one but is one pixel smaller, so where they overlap
            // the later edge_color3 draw covers edge_color2.
            this.DrawRect(g, x, y, w - 1f, h - 1f, edge_color1);
            this.DrawRect(g, x + 1f, y + 1f, w - 3f, h - 3f, edge_color2);
            this.DrawRect(g, x + 1f, y + 1f, w - 4f, h - 4f, edge_color3);
            this.DrawRect(g, x + 2f, y + 2f, w - 5f, h - 5f, edge_color4);
            // Capable devices get a gradient from edge_color3 down into color; weak devices get a
            // flat fill of color over the same inset.
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 2f, y + 2f, w - 5f, h - 5f, edge_color3, color, 0f);
            }
            else
            {
                g.SetColor(color);
                g.FillRect(x + 2f, y + 2f, w - 5f, h - 5f);
            }
            // Label text is optional; a null txt draws only the button. Text is always black and
            // uses the area inset by 2 pixels on the left and top.
            if (txt != null)
            {
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 4f, h - 4f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            // Float coordinates are truncated by the int casts, so x=10.7 is stored as 10.
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Variant of DrawCommandButton01 with three edge rectangles instead of four and an
        /// explicit top-to-bottom body gradient.
        /// </summary>
        public int[] DrawCommandButton01a(Graphics g, string txt, float x, float y, float w, float h, int edge_color1, int edge_color2, int edge_color3, int top_color, int bottom_color)
        {
            this.DrawRect(g, x, y, w - 1f, h - 1f, edge_color1);
            this.DrawRect(g, x + 1f, y + 1f, w - 3f, h - 3f, edge_color2);
            this.DrawRect(g, x + 1f, y + 1f, w - 4f, h - 4f, edge_color3);
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 2f, y + 2f, w - 5f, h - 5f, top_color, bottom_color, 0f);
            }
            else
            {
                // The weak-device fallback uses bottom_color, not top_color.
                g.SetColor(bottom_color);
                g.FillRect(x + 2f, y + 2f, w - 5f, h - 5f);
            }
            if (txt != null)
            {
                // The text area here is w-2 by h-2, wider than the w-4 by h-4 used by the other
                // buttons.
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 2f, h - 2f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawCommandButton02(Graphics g, string txt, float x, float y, float w, float h, int edge_color, int side_color, int center_color)
        {
            // The two boxes leave a side_color frame, then two gradients meet in the middle. With
            // h=40 the upper band runs y+3..y+20 (side to centre) and the lower y+20..y+37 (centre
            // back to side), leaving 3-pixel strips of side_color at top and bottom. No
            // weak-device fallback applies here.
            this.DrawBox(g, x, y, w, h, edge_color);
            this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, side_color);
            DrawGradation(g, x + 1f, y + 3f, w - 2f, h / 2f - 3f, side_color, center_color, 0f);
            DrawGradation(g, x + 1f, y + h / 2f, w - 2f, h / 2f - 3f, center_color, side_color, 0f);
            if (txt != null)
            {
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 4f, h - 4f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawCommandButton05(Graphics g, string txt, float x, float y, float w, float h, int edge_color, int top_color, int bottom_color)
        {
            this.DrawBox(g, x, y, w, h, edge_color);
            // The clip confines the first full-size box to the upper half, so only that half takes
            // top_color; each PushImageClip must be matched by PopImageClip before the next push.
            g.PushImageClip(x + 1f, y + 1f, w - 2f, h / 2f - 3f);
            this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, top_color);
            g.PopImageClip();
            // Same trick for the lower half in bottom_color. With h=40 the clips cover y+1..y+18
            // and y+20..y+39.
            g.PushImageClip(x + 1f, y + h / 2f, w - 2f, h / 2f - 1f);
            this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, bottom_color);
            g.PopImageClip();
            // The gradient is drawn over both halves afterwards, covering y+3 to y+h-2, so the
            // solid colours show only as thin strips above and below it.
            DrawGradation(g, x + 1f, y + 3f, w - 2f, h - 5f, top_color, bottom_color, 0f);

            if (txt != null)
            {
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 4f, h - 4f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawCommandButton03(Graphics g, string txt, float x, float y, float w, float h, int color1, int color2, int color3, int color4, int color5, int color6)
        {
            // Three outlines from the outside in, then a flat color4 body 3 pixels inside the
            // outer edge.
            this.DrawRect(g, x, y, w - 1f, h - 1f, color1);
            this.DrawRect(g, x + 1f, y + 1f, w - 3f, h - 3f, color2);
            this.DrawRect(g, x + 2f, y + 2f, w - 5f, h - 5f, color3);
            this.FillRect(g, x + 3f, y + 3f, w - 6f, h - 6f, color4);
            // Only the lower half of the body gets the color5 to color6 gradient (flat color6 on
            // weak devices), so the upper half keeps color4. With h=30 the band starts at y+15 and
            // is 12 high, ending at y+27 like the body fill.
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 3f, y + h / 2f, w - 6f, h / 2f - 3f, color5, color6, 0f);
            }
            else
            {
                g.SetColor(color6);
                g.FillRect(x + 3f, y + h / 2f, w - 6f, h / 2f - 3f);
            }
            if (txt != null)
            {
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 4f, h - 4f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawCommandButton04(Graphics g, string txt, float x, float y, float w, float h, int edge_color, int color, int color_from, int color_to)
        {
            this.DrawBox(g, x, y, w, h, edge_color);
            this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, color);
            // Uses DrawGradationH instead of DrawGradation, with no weak-device fallback and no
            // shortcut for equal colours.
            DrawGradationH(g, x + 3f, y + 3f, w - 6f, h - 6f, color_from, color_to, 0f);
            if (txt != null)
            {
                TextLayout.Draw(g, txt, x + 2f, y + 2f, w - 4f, h - 4f, Graphics.GetColorOfRGB(0, 0, 0), 0, 34);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public void DrawVerticalScroll00(Graphics g, int x, int y, int w, int h, int value, int maximum, int largeChange)
        {
            // Raising maximum to at least largeChange-1 makes maximum+1 >= largeChange, so the
            // thumb is never longer than the track.
            if (maximum < largeChange - 1)
            {
                maximum = largeChange - 1;
            }
            // Track layers: a black copy offset by one pixel, the grey track over it, then a black
            // inner area inset by one pixel. The last argument is the corner radius, half the
            // width.
            g.SetColor(AppData.COLOR_BLACK);
            this.FillArcRectH(g, x + 1, y + 1, w, h, w / 2);
            g.SetColor(Graphics.GetColorOfRGB(208, 208, 208));
            this.FillArcRectH(g, x, y, w, h, w / 2);
            g.SetColor(AppData.COLOR_BLACK);
            this.FillArcRectH(g, x + 1, y + 1, w - 2, h - 2, w / 2 - 1);
            // Clamping to 0 keeps the divisor maximum+1 at least 1.
            if (maximum < 0)
            {
                maximum = 0;
            }
            // Thumb position and length are proportional in integer maths. With h=100, value=20,
            // maximum=79, largeChange=20: thumbPos=y+2000/80=y+25 and thumbSize=25.
            int thumbPos = y + value * h / (maximum + 1);
            int thumbSize = largeChange * h / (maximum + 1);
            // A zero or negative size, such as largeChange=0 or a result truncated to 0, leaves
            // just the empty track.
            if (thumbSize <= 0)
            {
                return;
            }
            g.SetColor(Graphics.GetColorOfRGB(21, 172, 66));
            this.FillArcRectH(g, x + 1, thumbPos + 1, w - 2, thumbSize - 2, w / 2 - 1);
            g.SetColor(Graphics.GetColorOfRGB(61, 187, 86));
            this.FillArcRectH(g, x + 2, thumbPos + 2, w - 4, thumbSize - 4, w / 2 - 2);
            g.SetColor(Graphics.GetColorOfRGB(168, 225, 147));
            // The light-green highlight is clipped to the right half of the track, so it shows
            // only on that side of the thumb; PopClip removes the clip before returning.
            g.ClipRect((float)(x + w / 2), (float)y, (float)(w / 2), (float)h, true);
            this.FillArcRectH(g, x + 2, thumbPos + 2, w - 4, thumbSize - 4, w / 2 - 2);
            g.PopClip();
        }

        /// <summary>
        /// Horizontal twin of DrawVerticalScroll00: the same clamps and proportional maths along x
        /// and w, with the radius taken from h and the highlight clipped to the lower half.
        /// </summary>
        public void DrawHorizontalScroll00(Graphics g, int x, int y, int w, int h, int value, int maximum, int largeChange)
        {
            if (maximum < largeChange - 1)
            {
                maximum = largeChange - 1;
            }
            g.SetColor(AppData.COLOR_BLACK);
            this.FillArcRect(g, x + 1, y + 1, w, h, h / 2);
            g.SetColor(Graphics.GetColorOfRGB(208, 208, 208));
            this.FillArcRect(g, x, y, w, h, h / 2);
            g.SetColor(AppData.COLOR_BLACK);
            this.FillArcRect(g, x + 1, y + 1, w - 2, h - 2, h / 2 - 1);
            if (maximum < 0)
            {
                maximum = 0;
            }
            // With w=200, value=10, maximum=39, largeChange=10: thumbPos=x+2000/40=x+50,
            // thumbSize=50.
            int thumbPos = x + value * w / (maximum + 1);
            int thumbSize = largeChange * w / (maximum + 1);
            if (thumbSize <= 0)
            {
                return;
            }
            g.SetColor(Graphics.GetColorOfRGB(21, 172, 66));
            this.FillArcRect(g, thumbPos + 1, y + 1, thumbSize - 2, h - 2, h / 2 - 1);
            g.SetColor(Graphics.GetColorOfRGB(61, 187, 86));
            this.FillArcRect(g, thumbPos + 2, y + 2, thumbSize - 4, h - 4, h / 2 - 2);
            g.SetColor(Graphics.GetColorOfRGB(168, 225, 147));
            g.ClipRect((float)x, (float)(y + h / 2), (float)w, (float)(h / 2), true);
            this.FillArcRect(g, thumbPos + 2, y + 2, thumbSize - 4, h - 4, h / 2 - 2);
            g.PopClip();
        }

        /// <summary>
        /// Draws one round dot per page, maximum dots in a column spaced step pixels apart; the dot
        /// whose index equals value is yellow and the others grey.
        /// </summary>
        public void DrawVerticalScroll01(Graphics g, int x, int y, int w, int step, int value, int maximum)
        {
            if (maximum < 0)
            {
                maximum = 0;
            }
            for (int i = 0; i < maximum; i++)
            {
                int dotY = y + step * i;
                g.SetColor(AppData.COLOR_BLACK);
                // Each dot is a full black circle with a coloured circle one pixel inside it,
                // giving a 1-pixel black ring. A value outside 0..maximum-1 leaves no dot
                // highlighted.
                g.FillArc((float)x, (float)dotY, (float)w, (float)w, 0f, 360f);
                if (i == value)
                {
                    g.SetColor(Graphics.GetColorOfRGB(255, 255, 0));
                    g.FillArc((float)(x + 1), (float)(dotY + 1), (float)(w - 2), (float)(w - 2), 0f, 360f);
                }
                else
                {
                    g.SetColor(Graphics.GetColorOfRGB(96, 96, 96));
                    g.FillArc((float)(x + 1), (float)(dotY + 1), (float)(w - 2), (float)(w - 2), 0f, 360f);
                }
            }
        }

        public int[] DrawWindow00(Graphics g, float x, float y, float w, float h, int edge_color1, int top_color, int bottom_color)
        {
            // Order matters: outer outline, one-pixel top and bottom lines, the body gradient (or
            // a flat bottom_color fill on weak devices), then a second outline inset by 2 that
            // overlays the body edge.
            this._drawWindow00(g, x, y, w, h, edge_color1);
            g.SetColor(top_color);
            g.FillRect(x + 2f, y + 1f, w - 4f, 1f);
            g.SetColor(bottom_color);
            g.FillRect(x + 2f, y + h - 2f, w - 4f, 1f);
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 1f, y + 2f, w - 2f, h - 4f, top_color, bottom_color, 0f);
            }
            else
            {
                g.SetColor(bottom_color);
                g.FillRect(x + 1f, y + 2f, w - 2f, h - 4f);
            }
            this._drawWindow00(g, x + 2f, y + 2f, w - 4f, h - 4f, edge_color1);
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Paints a 1-pixel outline with cut corners: the four outer corner pixels stay unpainted
        /// and the pixel diagonally inside each corner is painted, so the corners look rounded.
        /// </summary>
        private void _drawWindow00(Graphics g, float x, float y, float w, float h, int color)
        {
            g.SetColor(color);
            g.FillRect(x + 1f, y, w - 2f, 1f);
            g.FillRect(x + 1f, y, 1f, 2f);
            g.FillRect(x, y + 1f, 2f, 1f);
            g.FillRect(x, y + 1f, 1f, h - 2f);
            g.FillRect(x, y + h - 2f, 2f, 1f);
            g.FillRect(x + 1f, y + h - 2f, 1f, 1f);
            g.FillRect(x + 1f, y + h - 1f, w - 2f, 1f);
            g.FillRect(x + w - 2f, y + 1f, 1f, 1f);
            g.FillRect(x + w - 1f, y + 1f, 1f, 1f);
            g.FillRect(x + w - 1f, y + 1f, 1f, h - 2f);
            g.FillRect(x + w - 2f, y + h - 2f, 1f, 1f);
        }

        public int[] DrawWindow01(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2, int color_top, int color_bottom)
        {
            // On capable devices the outer box is drawn in render mode 1 with arguments 128 and
            // 127, then mode 0 with 255 is set again so the inner box and body draw normally.
            if (!IsWeakDrawDevice())
            {
                g.SetRenderMode(1, 128, 127);
                this.DrawBox(g, x, y, w, h, edge_color1);
                g.SetRenderMode(0, 255, 0);
                this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, edge_color2);
                // Equal top and bottom colours use a single flat fill instead of a gradient.
                if (color_top != color_bottom)
                {
                    if (!IsWeakDrawDevice())
                    {
                        DrawGradation(g, x + 3f, y + 3f, w - 6f, h - 6f, color_top, color_bottom, 0f);
                    }
                    else
                    {
                        g.SetColor(color_bottom);
                        g.FillRect(x + 3f, y + 3f, w - 6f, h - 6f);
                    }
                }
                else
                {
                    g.SetColor(color_top);
                    g.FillRect(x + 3f, y + 3f, w - 6f, h - 6f);
                }
            }
            else
            {
                // Weak devices skip render modes and gradients: FillRect2 takes both edge colours,
                // then the body gets a flat color_bottom.
                this.FillRect2(g, x, y, w, h, edge_color1, edge_color2);
                g.SetColor(color_bottom);
                g.FillRect(x + 3f, y + 3f, w - 6f, h - 6f);
            }
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawWindow01a(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2, int color)
        {
            // Same two-box edge as DrawWindow01, but the body is always a flat DrawBox in color,
            // with no gradient and no weak-device branch.
            g.SetRenderMode(1, 128, 127);
            this.DrawBox(g, x, y, w, h, edge_color1);
            g.SetRenderMode(0, 255, 0);
            this.DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, edge_color2);
            g.SetColor(color);
            this.DrawBox(g, x + 3f, y + 3f, w - 6f, h - 6f, color);
            _srect[_srectIndex][0] = (int)x;
            _srect[_srectIndex][1] = (int)y;
            _srect[_srectIndex][2] = (int)w;
            _srect[_srectIndex][3] = (int)h;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        public int[] DrawWindowBack00(Graphics g, int x, int y, int width, int height, int imgId)
        {
            int left = x;
            int right = x + width;
            int top = y;
            int bottom = y + height;
            // boxW and boxH equal width and height; pieces are positioned from left, right and
            // top.
            int boxW = right - left;
            int boxH = bottom - top;
            int[] ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(0, 0);
            int leftW = ary[4];
            int leftH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(2, 0);
            int rightW = ary[4];
            int rightH = ary[5];
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(8, 0);
            // imgId replaces each sprite's own image index, so any image laid out like seb[RESINTERFACE_SEB_WINDOW00]
            // can be used. The frame 8 background is stretched first so the frame pieces drawn
            // after it cover its edge.
            g.DrawScaledImage(this.resInterface_.img[imgId], (float)(left + 3), (float)(top + 3), (float)(boxW - 6), (float)(boxH - 6), ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(0, 0);
            // A nonzero ary[9] draws this piece with flip mode 2, and the mode is reset to 0 right
            // after so later pieces are not flipped.
            if (ary[9] != 0)
            {
                g.SetFlipMode(2);
            }
            // Corner pieces 0 and 2 are drawn at natural size, offset by their own ary[6]/ary[7].
            g.DrawImage(this.resInterface_.img[imgId], (float)(left + ary[6]), (float)(top + ary[7]), ary[2], ary[3], ary[4], ary[5]);
            if (ary[9] != 0)
            {
                g.SetFlipMode(0);
            }
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(1, 0);
            // The top edge is tiled, not stretched: it fills the width between the two corners at
            // frame 1's height, and each tile uses imgId.
            this.DrawSebRepeat2(g, left + leftW, top, this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00], 1, boxW - (leftW + rightW), ary[5], imgId);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(2, 0);
            if (ary[9] != 0)
            {
                g.SetFlipMode(2);
            }
            g.DrawImage(this.resInterface_.img[imgId], (float)(right - rightW + ary[6]), (float)(top + ary[7]), ary[2], ary[3], ary[4], ary[5]);
            if (ary[9] != 0)
            {
                g.SetFlipMode(0);
            }
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(3, 0);
            // The side pieces are stretched from the bottom of the top corners to the bottom of
            // the box. No bottom corners or bottom edge are drawn.
            g.DrawScaledImage(this.resInterface_.img[imgId], (float)left, (float)(top + leftH), (float)ary[4], (float)(boxH - leftH), ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW00].GetSprite(4, 0);
            g.DrawScaledImage(this.resInterface_.img[imgId], (float)(right - rightW), (float)(top + leftH), (float)ary[4], (float)(boxH - rightH), ary[2], ary[3], ary[4], ary[5]);
            // Returns the input rectangle unchanged through the shared ring slot.
            _srect[_srectIndex][0] = x;
            _srect[_srectIndex][1] = y;
            _srect[_srectIndex][2] = width;
            _srect[_srectIndex][3] = height;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }

        /// <summary>
        /// Tiles every sprite of one Seb frame over a rectangle, drawing each from
        /// manager.img[imgId] instead of the sprite's own image. The frame's bounding-rect width
        /// and height are the tile step, so both must be positive for the loops to end.
        /// </summary>
        public void DrawSebRepeat2(Graphics g, int x, int y, Seb seb, int frame, int width, int height, int imgId)
        {
            short[] boundingRect = seb.GetBoundingRect(frame);
            // Passing -1 for width or height means one tile of the frame's bounding size in that
            // direction.
            if (width == -1)
            {
                width = (int)boundingRect[2];
            }
            if (height == -1)
            {
                height = (int)boundingRect[3];
            }
            // Clipping stops the last row or column at the edge of the requested area. With
            // width=50 and a 16-pixel step, tiles start at x, x+16, x+32 and x+48, and the clip
            // cuts the last one at x+50.
            g.PushImageClip((float)x, (float)y, (float)width, (float)height);
            ResourceManager manager = seb.GetManager();
            for (int i = x; i < x + width; i += (int)boundingRect[2])
            {
                for (int j = y; j < y + height; j += (int)boundingRect[3])
                {
                    foreach (int[] ary in seb.GetSprites(frame))
                    {
                        // ary[8] selects flip mode 1 and ary[9] mode 2 for this sprite only. Both
                        // are reset to 0 after drawing so the next sprite or tile is unaffected.
                        if (ary[8] != 0)
                        {
                            g.SetFlipMode(1);
                        }
                        if (ary[9] != 0)
                        {
                            g.SetFlipMode(2);
                        }
                        g.DrawImage(manager.img[imgId], (float)(i + ary[6]), (float)(j + ary[7]), ary[2], ary[3], ary[4], ary[5]);
                        if (ary[8] != 0)
                        {
                            g.SetFlipMode(0);
                        }
                        if (ary[9] != 0)
                        {
                            g.SetFlipMode(0);
                        }
                    }
                }
            }
            // Matches the PushImageClip above; it must run even when no tile was drawn.
            g.PopImageClip();
        }

        /// <summary>
        /// Draws a three-piece horizontal bar from seb[RESINTERFACE_SEB_WINDOW01] using imgId: a
        /// left cap at natural size, a middle piece stretched to fill, and a right cap.
        /// </summary>
        public int[] DrawWindowBack01(Graphics g, int x, int y, int width, int height, int imgId)
        {
            int left = x;
            int right = x + width;
            int top = y;
            int bottom = y + height;
            int boxW = right - left;
            int boxH = bottom - top;
            int[] ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW01].GetSprite(0, 0);
            if (ary[9] != 0)
            {
                g.SetFlipMode(2);
            }
            // The left cap sits at (left, top) without its ary[6]/ary[7] offsets, flipped with
            // mode 2 when ary[9] is nonzero.
            g.DrawImage(this.resInterface_.img[imgId], (float)left, (float)top, ary[2], ary[3], ary[4], ary[5]);
            if (ary[9] != 0)
            {
                g.SetFlipMode(0);
            }
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW01].GetSprite(1, 0);
            // The middle piece stretches over the full height from left+3 to right-3. With
            // width=100 it is 94 pixels wide, and the right cap is placed at x+97.
            g.DrawScaledImage(this.resInterface_.img[imgId], (float)(left + 3), (float)y, (float)(boxW - 6), (float)boxH, ary[2], ary[3], ary[4], ary[5]);
            ary = this.resInterface_.seb[AppData.RESINTERFACE_SEB_WINDOW01].GetSprite(2, 0);
            if (ary[9] != 0)
            {
                g.SetFlipMode(2);
            }
            g.DrawImage(this.resInterface_.img[imgId], (float)(left + boxW - 3), (float)top, ary[2], ary[3], ary[4], ary[5]);
            if (ary[9] != 0)
            {
                g.SetFlipMode(0);
            }
            _srect[_srectIndex][0] = x;
            _srect[_srectIndex][1] = y;
            _srect[_srectIndex][2] = width;
            _srect[_srectIndex][3] = height;
            int[] result = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return result;
        }
    }
}
