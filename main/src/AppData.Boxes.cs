/*
 * Drawing helpers for framed boxes, vertical and horizontal gradients, gauge bars and the top
 * status bar, plus totals summed over the town map's buildings. Most box helpers stack outlines
 * inset by one pixel per layer and then fill the inside. Some return a freshly allocated
 * {x,y,w,h}; others return a row of the shared _srect ring, so a caller that keeps the array must
 * copy it before the index wraps. IsWeakDrawDevice picks cheaper paths: flat fills instead of
 * gradients, or wider gradient bands.
 */
using System;
using form;
using bririlin.unity.surface;
using bririlin.unity.util;
using bririlin.unity.ui;
using bririlin.unity.native;
using surface;
using data;
using game;
using bririlin.unity.graph;
using bririlin.common.cfg;

namespace main
{
	public partial class AppData : SaveRecorder
	{
		/// <summary>
		/// Returns a new array holding the inputs unchanged, not a row of the _srect ring, so the
		/// caller may keep it.
		/// </summary>
		public int[] DrawBoxCaption1(Graphics g, int x, int y, int w, int h, int color1) {
			AppData.DrawBox(g, x, y, w, h, color1);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		/// <summary>
		/// Four nested outlines alternate color1 and color2, each inset one pixel; for x=10, w=20
		/// they start at 10, 11, 12 and 13 with widths 20, 18, 16 and 14.
		/// </summary>
		public int[] DrawBoxCaption3(Graphics g, int x, int y, int w, int h, int color1, int color2) {
			AppData.DrawBox(g, x, y, w, h, color1);
			AppData.DrawBox(g, x+1, y+1, w-2, h-2, color2);
			AppData.DrawBox(g, x+2, y+2, w-4, h-4, color1);
			AppData.DrawBox(g, x+3, y+3, w-6, h-6, color2);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		
		/// <summary>
		/// The second outline is inset by two, so the one-pixel ring between the two outlines is
		/// left unpainted.
		/// </summary>
		public int[] DrawBoxCaption4(Graphics g, int x, int y, int w, int h, int color1, int color2) {
			AppData.DrawBox(g, x, y, w, h, color1);
			AppData.DrawBox(g, x+2, y+2, w-4, h-4, color2);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		/// <summary>
		/// The gradient starts at inset 3, so the ring at inset 2 is not painted. The returned rect
		/// truncates the floats, e.g. 10.7 becomes 10.
		/// </summary>
		public int[] DrawBackBox(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2, int color_top, int color_bottom) {
			AppData.DrawBox(g, x, y, w, h, edge_color1);
			AppData.DrawBox(g, x + 1, y + 1, w - 2, h - 2, edge_color2);
			AppData.DrawGradation(g, x + 3, y + 3, w - 6, h - 6, color_top, color_bottom, 0);
			
			int[] rc = {(int)x,(int)y,(int)w,(int)h};
			return rc;
		}
		
		public int[] DrawEquipBack(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2, int color_top, int color_bottom) {
			AppData.DrawBox(g, x, y, w, h, edge_color1);
			AppData.DrawBox(g, x+1, y+1, w-2, h-2, edge_color2);

			AppData.DrawGradation(g, x + 3, y + 3, w - 6, h - 6, color_top, color_bottom, 0);
			
			int[] rc = new int[]{(int)x,(int)y,(int)w,(int)h};
			return rc;
		}
		
		/// <summary>
		/// A plain fill with no outline or inset.
		/// </summary>
		public int[] FillCaption(Graphics g, int x, int y, int w, int h, int color) {
			FillRect(g, x, y, w, h, color);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		/// <summary>
		/// The outline is sized w-1 by h-1 while the fill starts at x+1 with width w-2, so both end
		/// at column x+w-1.
		/// </summary>
		public int[] FillCaption2(Graphics g, float x, float y, float w, float h, int color1, int color2) {
			AppData.DrawRect(g, x, y, w - 1, h - 1, color1);
			AppData.FillRect(g, x+1, y+1, w-2, h-2, color2);
			
			int[] rc = new int[]{(int)x,(int)y,(int)w,(int)h};
			return rc;
		}
		
		/// <summary>
		/// For w=20: an outline of 19 at x, an outline of 17 at x+1, then a fill of 16 at x+2, so
		/// the fill ends where the second outline's right edge lies.
		/// </summary>
		public int[] FillCaption3(Graphics g, int x, int y, int w, int h, int color1, int color2, int color3) {
			AppData.DrawRect(g, x, y, w-1, h-1, color1);
			AppData.DrawRect(g, x+1, y+1, w-3, h-3, color2);
			AppData.FillRect(g, x+2, y+2, w-4, h-4, color3);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		public int[] FillCaption4(Graphics g, int x, int y, int w, int h, int color1, int color2, int color3, int color4) {
			AppData.DrawRect(g, x, y, w-1, h-1, color1);
			AppData.DrawRect(g, x+1, y+1, w-3, h-3, color2);
			AppData.DrawRect(g, x+2, y+2, w-5, h-5, color3);
			AppData.FillRect(g, x+3, y+3, w-6, h-6, color4);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		/// <summary>
		/// Supplies the default pair of outline colors and an edging of -80 to the full overload.
		/// </summary>
		public int[] DrawGradationBox(Graphics g, float x, float y, float w, float h, int topColor, int bottomColor) {
			return DrawGradationBox(g, x, y, w, h, Graphics.GetColorOfRGB(108, 151, 248), Graphics.GetColorOfRGB(255, 255, 255), topColor, bottomColor, -80);
		}
		
		public int[] DrawGradationBox(Graphics g, float x, float y, float w, float h, int lineColor1, int lineColor2, int topColor, int bottomColor, float edging) {
			DrawRect(g, x, y, w - 1, h - 1, lineColor1);
			DrawRect(g, x + 1, y + 1, w - 3, h - 3, lineColor2);

			if (!IsWeakDrawDevice())
				DrawGradation(g, x + 2, y + 2, w - 4, h - 4, topColor, bottomColor, edging);
			else {
				// On weak devices the inside is a flat fill of bottomColor, so only the gradient's
				// end color is shown.
				g.SetColor(bottomColor);
				g.FillRect(x + 2, y + 2, w - 4, h - 4);
			}
			
			int[] rc = new int[]{(int)x,(int)y,(int)w,(int)h};
			return rc;
		}
		
		public int[] DrawGradationBoxH(Graphics g, float x, float y, float w, float h, int topColor, int bottomColor) {
			return DrawGradationBoxH(g, x, y, w, h, Graphics.GetColorOfRGB(108, 151, 248), Graphics.GetColorOfRGB(255, 255, 255), topColor, bottomColor, -80);
		}
		
		/// <summary>
		/// Unlike the vertical version, this always calls the gradient; DrawGradationH itself only
		/// widens its strips on weak devices.
		/// </summary>
		public int[] DrawGradationBoxH(Graphics g, float x, float y, float w, float h, int lineColor1, int lineColor2, int topColor, int bottomColor, float edging) {
			DrawRect(g, x, y, w - 1, h - 1, lineColor1);
			DrawRect(g, x + 1, y + 1, w - 3, h - 3, lineColor2);
			DrawGradationH(g, x + 2, y + 2, w - 4, h - 4, topColor, bottomColor, edging);
			
			int[] rc = new int[]{(int)x,(int)y,(int)w,(int)h};
			return rc;
		}
		
		
		public int[] DrawBoxCaption(Graphics g, int x, int y, int w, int h, int color1) {
			AppData.DrawBox(g, x, y, w, h, color1);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		
		public int[] DrawBoxCaption2(Graphics g, int x, int y, int w, int h, int color1, int color2) {
			AppData.DrawBox(g, x, y, w, h, color1);
			AppData.DrawBox(g, x+1, y+1, w-2, h-2, color2);
			
			int[] rc = new int[]{x,y,w,h};
			return rc;
		}
		
		/// <summary>
		/// Weak drawing applies if the plugin reports it or the saved setting ints[SAVEI_QUALITY] is 0. With
		/// no save loaded, only the plugin decides.
		/// </summary>
		public static bool IsWeakDrawDevice() {
			// save_ may be null before a save is loaded, which the second check guards against.
			AppData appData = GetInstance();
			if (BririlinPlugin.IsWeakDrawDevice()) {
				return true;
			}
			if (appData.save_ != null && appData.save_.ints[SAVEI_QUALITY] == 0) {
				return true;
			}
			return false;
		}
		
		public static void DrawGradation(Graphics g, float x, float y, float w, float h, int topColor, int bottomColor) {
			DrawGradation(g, x, y, w, h, topColor, bottomColor, 0);
		}
		
		/// <summary>
		/// Paints horizontal bands PIXEL rows tall from y to y+h. Each band's color comes from
		/// Graph.Easing per channel, using the band's offset from y0 within the full height h, and
		/// each channel is truncated to int when the color is set. With h=10 and PIXEL=4, the bands
		/// are 4, 4 and 2 rows at offsets 0, 4 and 8.
		/// </summary>
		public static void DrawGradation(Graphics g, float x, float y, float w, float h, int topColor, int bottomColor, float edging) {
			// Callers pass inset sizes such as w-6 or a computed fill width, which can reach zero
			// or go negative on small boxes; nothing is drawn then.
			if (w <= 0 || h <= 0) {
				return;
			}
			
			float x0 = x;
			float y0 = y;

			float scrollDegY = 0;
			
			// Splits 0xRRGGBB into channels and ignores bits above 23; for example,
			// GetColorOfRGB(108, 151, 248) yields 108, 151 and 248.
			int topColorR = (topColor >> 16) & 0xff;
			int topColorG = (topColor >>  8) & 0xff;
			int topColorB = (topColor      ) & 0xff;
			int bottomColorR = (bottomColor >> 16) & 0xff;
			int bottomColorG = (bottomColor >>  8) & 0xff;
			int bottomColorB = (bottomColor      ) & 0xff;

			// Weak devices use taller bands, so fewer fills are needed for the same height.
			int PIXEL = 4;
			if (IsWeakDrawDevice()) {
				PIXEL = 6;
			}
				
			float px = x0;
			float py = y0;
			float my = y0 + h;
			double r = Graph.Easing(topColorR, bottomColorR, h, py - y0, edging);
			double gg = Graph.Easing(topColorG, bottomColorG, h, py - y0, edging);
			double b = Graph.Easing(topColorB, bottomColorB, h, py - y0, edging);
			while (py < my) {
				g.SetColor(Graphics.GetColorOfRGB((int)r, (int)gg, (int)b));
				float step = 0;
				if (py == y0 && scrollDegY % PIXEL != 0) {
					step = scrollDegY % PIXEL;
				}
				else if (py + PIXEL > my) {
					step = my - py;
				}
				else {
					step = PIXEL;
				}
				g.FillRect(px, py, w, step);
				py += step;
				// The color is recomputed after advancing, so the next band uses its own starting
				// offset.
				r = Graph.Easing(topColorR, bottomColorR, h, py - y0, edging);
				gg = Graph.Easing(topColorG, bottomColorG, h, py - y0, edging);
				b = Graph.Easing(topColorB, bottomColorB, h, py - y0, edging);
			}
		}
		
		/// <summary>
		/// The horizontal counterpart: vertical strips PIXEL wide (6, or 12 on weak devices) run
		/// from x to x+w, each taking the full height h.
		/// </summary>
		public static void DrawGradationH(Graphics g, float x, float y, float w, float h, int topColor, int bottomColor, float edging) {
			if (w <= 0 || h <= 0) {
				return;
			}
			
			float x0 = x;
			float y0 = y;

			float scrollDegX = 0;
			float scrollDegY = 0;
			
			int topColorR = (topColor >> 16) & 0xff;
			int topColorG = (topColor >>  8) & 0xff;
			int topColorB = (topColor      ) & 0xff;
			int bottomColorR = (bottomColor >> 16) & 0xff;
			int bottomColorG = (bottomColor >>  8) & 0xff;
			int bottomColorB = (bottomColor      ) & 0xff;

			int PIXEL = 6;
			if (IsWeakDrawDevice()) {
				PIXEL = 12;
			}
			
			float px = x0;
			float py = y0;
			float mx = x0 + w;
			double r = Graph.Easing(topColorR, bottomColorR, h, px - x0, edging);
			double gr= Graph.Easing(topColorG, bottomColorG, h, px - x0, edging);
			double b = Graph.Easing(topColorB, bottomColorB, h, px - x0, edging);
			while (px < mx) {
				g.SetColor(Graphics.GetColorOfRGB((int)r, (int)gr, (int)b));
				float step = 0;
				if (px == x0 && scrollDegX % PIXEL != 0) {
					step = scrollDegY % PIXEL;
				}
				else if (px + PIXEL > mx) {
					// The last strip is clipped to the columns left before x+w.
					step = mx - px;
				}
				else {
					step = PIXEL;
				}
				g.FillRect(px, py, step, h);
				px += step;
				// Each following strip's color is eased over the width w, using the strip's offset
				// from x0.
				r = Graph.Easing(topColorR, bottomColorR, w, px - x0, edging);
				gr = Graph.Easing(topColorG, bottomColorG, w, px - x0, edging);
				b = Graph.Easing(topColorB, bottomColorB, w, px - x0, edging);
			}
		}
		
		//================================================================
		// トップのステータス帯表示
		//================================================================
		public void DrawTopInfo(Graphics g) {
			// Defaults to the full game width from GameView, starting at x=0.
			DrawTopInfo(g, 0, surface.GameView.GetInstance().GetGameWidth());
		}
		
		public void DrawTopInfo(Graphics g, int left, int width) {
			// Defaults the form to FormManager's current top form.
			DrawTopInfo(g, left, width, FormManager.GetInstance().GetTopForm());
		}
		
		public void DrawTopInfo(Graphics g, int left, int width, bririlin.unity.form.FormBase form) {
			if (form != null) {
				if (IsTopForm(form)) {
					// Counts frames only while the given form is on top, so the max markers stop
					// blinking when it is covered. The modulo keeps the counter from overflowing:
					// at int.MaxValue-1, adding 1 gives int.MaxValue, which wraps to 0.
					_draw_top_frame = (_draw_top_frame + 1) % int.MaxValue;
				}
			}
			
			int right = left + width;
			
			// Frame 0 of the status bar sprite is drawn at the left edge and frame 1 at x=right.
			resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].DrawFrame(g, left, 0, resInterface_.img, 0, -1);
			resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].DrawFrame(g, right, 0, resInterface_.img, 1, -1);

			bool exist_game = false;
			// Searches every open form, not only the top one, so the stats stay visible while
			// another form sits above the game form.
			for (int i = 0; i < FormManager.GetInstance().GetFormsNum(); i++) {
				bririlin.unity.form.FormBase openForm = FormManager.GetInstance().GetForm(i);
				if (openForm.GetId() == FORMID_GAME) {
					exist_game = true;
					break;
				}
			}
			
			// The bar frame is always drawn. Rank, stamina, money, medals and research points are
			// drawn only while a form with id FORMID_GAME is open.
			if (!exist_game) {
				return;
			}
			
			// When IsTC() holds, the rank gauge moves up 1, the stamina label up 2 and the stamina
			// timer down 1.
			int ad_add = 0;
			int ad_add2 = 0;
			int ad_add3 = 0;
			if (IsTC()) {
				ad_add   = -1;
				ad_add2  = -2;
				ad_add3  = 1;
			}
			
			// ノッチ端処理
			int ad_change_left = 0;
			// The offset is (area[0]/2)*100/150 in integer math; area[0]=88 gives 44*100/150 = 29.
			// Only the rank label, the rank number and the money amount shift by it.
			int[] area = BririlinPlugin.GetSafeArea(true);
			if (area != null) {
				ad_change_left = ((area[0]/2) * 100 / 150);
			}
			
			resCom_.seb[RESCOM_SEB_STR_RANK].DrawFrame(g, left+2+ad_change_left, 2, resCom_.img, 0, -1);
			// Eight arguments follow g, so this resolves to the private overload without an edge
			// color and draws a 69×2 experience bar.
			DrawFillGaugeBar(g, left + 2, 12 + ad_add, 69, 2, GetExp(), GetNextExp(), Graphics.GetColorOfRGB(132, 255, 214), Graphics.GetColorOfRGB(17, 55, 57));
			int[] bnds_card = resCom_.seb[RESCOM_SEB_STR_RANK].GetSprite(0, 0);
			// Element 4 of the rank label's first sprite, minus 19, shifts the rank number; a
			// larger value moves the number right.
			int paint_left = bnds_card[4] - 19;
			DrawNumImage(g, RESNUM_SEB_YELLOW, "", GetRank(), "", left + 2 + ad_change_left + 38 + paint_left, 1, 0, 4);
			
			resCom_.seb[RESCOM_SEB_STR_STAMINA].DrawFrame(g, left+2, 15 + ad_add2, resCom_.img, 0, -1);
			// Only the seconds modulo 3600 are shown, so 3725 displays as 125 seconds.
			DrawTimeImage(g, staminaSecond_.Get() % 3600, left+2, 21+ad_add3, 1, RESNUM_SEB_NUM_MINI_TIME);
			// Icons are 12 pixels apart from left+28, plus 2 in English. Frame 0 marks filled
			// slots and frame 1 empty ones; with max 5 and stamina 3 that gives 0,0,0,1,1.
			// IsStaminaOff overrides every icon to frame 2.
			for (int i = 0; i < GetStaminaMax(); i++) {
				int num = 1;
				if (i < GetStamina()) {
					num = 0;
				}
				if (IsStaminaOff()) {
					num = 2;
				}
				resCom_.seb[RESCOM_SEB_ICON_STAMINA].DrawFrame(g, left + 28 + i * 12 + (Language.English() ? 2 : 0), 14, resCom_.img, num, -1);
			}
			
			if (IsSubscriptionBonus()) {
				resCom_.seb[69].DrawFrame(g, right - 92 + 2, 2, resCom_.img, 0, -1);
			}

			// DrawNumImage's return value positions the money icon 18 pixels before xw.
			int xw = DrawNumImage(g, RESNUM_SEB_NUM04, "", GetMoney(), "", right - ad_change_left - 2, 3, 0, 4);
			resCom_.seb[RESCOM_SEB_ICON_MONEY].DrawFrame(g, xw - 18, 1, resCom_.img, 0, -1);
			if (GetMoney() >= GetMoneyMax()) {
				// Integer division makes the marker visible for 10 frames and hidden for the next
				// 10: frames 0–9 show it and frames 10–19 hide it.
				if ((_draw_top_frame / 10) % 2 == 0) {
					resCom_.seb[RESCOM_SEB_MAX00].DrawFrame(g, xw - 18-1, 3, resCom_.img, 0, -1);
				}
			}
			
			// Medals sit at right-2 and research points 52 pixels further left. Neither uses the
			// safe-area offset.
			xw = DrawNumImage(g, RESNUM_SEB_NUM09, "", GetMedal(), "", right-2, 18, 0, 4);
			resCom_.seb[RESCOM_SEB_ICON_POINT].DrawFrame(g, xw - 17, 15, resCom_.img, 0, -1);

			xw = DrawNumImage(g, RESNUM_SEB_NUM09, "", GetResearchPoint(), "", right-54, 18, 0, 4);
			resCom_.seb[RESCOM_SEB_ICON_RESEARCH].DrawFrame(g, xw - 17, 15, resCom_.img, 0, -1);
			if (GetResearchPoint() >= GetResearchPointMax()) {
				if ((_draw_top_frame / 10) % 2 == 0) {
					resCom_.seb[RESCOM_SEB_MAX00].DrawFrame(g, xw - 17, 21, resCom_.img, 0, -1);
				}
			}
			
			if (Config.DEBUG) {
				int[] bnds = resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetSprite(0, 0);
				// In DEBUG builds, registers touch id 38 over the status bar sprite, using
				// elements 4 and 5 of its first sprite as the size.
				surface.GameView.AddTouch(g, 38, left, 0, bnds[4], bnds[5],  0, TouchOption.Create(8));
				if (Canvas.GetInstance().IsLinearFilterEnable()) {
					g.SetColor(COLOR_RED);
					g.DrawString(Language.LT("線形補完", ""), surface.GameView.GetInstance().GetGameWidth() / 2, 0, 2);
				}
			}
		}
		
		public int GetTopBarHeight() {
			// Element 3 of the whole sprite's bounding rect is used as the height; the width
			// getters below read element 2 of frames 0 and 1.
			return resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetBoundingRect()[3];
		}
		
		public int GetTopBarWidthLeft() {
			return resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetBoundingRect(0)[2];
		}
		
		public int GetTopBarWidthRight() {
			return resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetBoundingRect(1)[2];
		}


		/// <summary>
		/// Draws an edge fill, a back fill inset by one, then a value fill of val*(w-2)/max in long
		/// math. Multiplying first keeps precision: val=30, max=60, w=62 gives 30*60/60 = 30
		/// pixels, where dividing first would lose fractions. Returns a ring row.
		/// </summary>
		public int[] DrawFillGaugeBar(Graphics g, int x, int y, int w, int h, long val,
				long max, int edge_color, int color, int back_color) {
			g.SetColor(edge_color);
			g.FillRect(x, y, w, h);
			
			g.SetColor(back_color);
			g.FillRect(x+1, y+1, w-2, h-2);

			long w_fill = (val * (w-2) / max);
			g.SetColor(color);
			g.FillRect(x+1, y+1, w_fill, h-2);

			// The rect goes into the next _srect row instead of a new array, so the returned array
			// is reused once _srectIndex wraps around.
			_srect[_srectIndex][0] = x;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}

		private void DrawFillGaugeBar(Graphics g, int x, int y, int w, int h, int val,
				int max, int color, int back_color) {

			// This overload has no edge or inset; the fill spans val*w/max of the full width in
			// int math.
			int w_fill = (val * w / max);
			g.SetColor(back_color);
			g.FillRect(x, y, w, h);
			
			g.SetColor(color);
			g.FillRect(x, y, w_fill, h);
		}

		/// <summary>
		/// Paints the back, then one top row in color1 and h-2 rows in color2 from y+1, so the
		/// bottom row keeps the back color.
		/// </summary>
		private void DrawFillGaugeBar2(Graphics g, int x, int y, int w, int h, int val,
				int max, int color1, int color2, int back_color) {
			int w_fill = (val * w / max);
			
			g.SetColor(back_color);
			g.FillRect(x, y, w, h);

			g.SetColor(color1);
			g.FillRect(x, y, w_fill, 1);

			g.SetColor(color2);
			g.FillRect(x, y+1, w_fill, h-2);
			
		}

		public int[] DrawFillGaugeBarGradation(Graphics g, int x, int y, int w, int h,
				long val, long max, int edge_color, int color_top, int color_bottom, int back_color) {
			g.SetColor(edge_color);
			g.FillRect(x, y, w, h);
			
			g.SetColor(back_color);
			g.FillRect(x+1, y+1, w-2, h-2);

			// A zero fill width reaches DrawGradation's size check and draws nothing, leaving only
			// the back color.
			long w_fill = (val * (w-2) / max);
			DrawGradation(g, x+1, y+1, w_fill, h-2, color_top, color_bottom);

			_srect[_srectIndex][0] = x;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}
		
		/// <summary>
		/// A three-part button: part 0 at x, part 2 right-aligned at x+w, and part 1 stretched by
		/// DrawSebScale between them. Element 4 of parts 0 and 2 is used as their width, and the
		/// middle's height is element 5 of part 1. h is only recorded in the returned rect.
		/// </summary>
		public int[] AddCommandButton00(Graphics g, float x, float y, float w, float h, int frame) {
			int[][] bnds = resInterface_.seb[RESINTERFACE_SEB_BUTTON00].GetSprites(frame);
			resInterface_.seb[RESINTERFACE_SEB_BUTTON00].DrawFrame(g, x, y, resInterface_.img, frame, 0);
			DrawSebScale(g, x + bnds[0][4], y, w - bnds[0][4] - bnds[2][4], bnds[1][5], resInterface_.seb[RESINTERFACE_SEB_BUTTON00], frame, 1, bnds[1][2], bnds[1][3], bnds[1][4], bnds[1][5]);
			resInterface_.seb[RESINTERFACE_SEB_BUTTON00].DrawFrame(g, x + w - bnds[2][4], y, resInterface_.img, frame, 2);
			
			_srect[_srectIndex][0] = (int)x;
			_srect[_srectIndex][1] = (int)y;
			_srect[_srectIndex][2] = (int)w;
			_srect[_srectIndex][3] = (int)h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}


		/// <summary>
		/// The time digits are placed 15 pixels right of and 7 below the panel frame's anchor.
		/// </summary>
		public void DrawTimePanel(Graphics g, int cx, int y, long second) {
			resGame_.seb[RESGAME_SEB_TIME].DrawFrame(g, cx, y, resGame_.img, 0, -1);
			
			DrawTimeImage(g, second, cx + 15, y + 7, 34, RESNUM_SEB_NUM_TIME);
		}
		
		public void DrawStageTime(Graphics g, int left) {
			int width = resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetBoundingRect(0)[2];
			int height = resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetBoundingRect(0)[3];
			// Render mode 1 applies only to the caption; the reset to mode 0 afterward keeps the
			// icons and gauge from being drawn the same way.
			g.SetRenderMode(1, 200, 55);
			int[] rc = FillCaption2(g, left, 0, width, height, Graphics.GetColorOfRGB(76, 79, 76), Graphics.GetColorOfRGB(51, 53, 49));
			g.SetRenderMode(0, 255, 0);
			
			if (currentStage_ != null) {
				resGame_.seb[RESGAME_SEB_TIME].DrawFrame(g, rc[0] + 11, rc[1] + 3, resGame_.img, 1, -1);
				DrawTimeImage(g, currentStage_.GetRestSecond(), rc[0] + rc[2] - 15, rc[1] + 3, 4, RESNUM_SEB_NUM_TIME);
				resGame_.seb[RESGAME_SEB_ICON_ENEMY].DrawFrame(g, rc[0] + 7, rc[1] + 17, resGame_.img, 0, -1);
				int killNum = currentStage_.GetKillNum();
				int restNum = currentStage_.GetRestNum();
				// When map_ is not -1, the gauge is set to full by making the value equal its max.
				// Otherwise kill 20 and rest 5 fill 5*60/20 = 15 of the 60 inner pixels.
				if (currentStage_.map_ != -1) {
					restNum = killNum;
				}
				DrawFillGaugeBarGradation(g, rc[0] + 20, rc[1] + 18, 62, 10, restNum, killNum, Graphics.GetColorOfRGB(80, 80, 178), Graphics.GetColorOfRGB(248, 173, 77), Graphics.GetColorOfRGB(183, 123, 73), Graphics.GetColorOfRGB(13, 19, 41));
			}
			
			if (Config.DEBUG) {
				int[] bnds = resInterface_.seb[RESINTERFACE_SEB_STATUS_BAR].GetSprite(0, 0);
				surface.GameView.AddTouch(g, 38, left, 0, bnds[4], bnds[5],  0, TouchOption.Create(8));
			}
		}
/// <summary>
/// x is the title's center: the text box is 128 wide, starting 64 to its left.
/// </summary>
public void DrawTitleBar01(Graphics g, int x, int y, String title) {
			resInterface_.seb[RESINTERFACE_SEB_TITLE_BAR01].DrawFrame(g, x, y, resInterface_.img, 0, -1);
			g.SetColor(COLOR_BLACK);
			if (title != null) {
				TextLayout.Draw(g, title, x - 64, y + 6, 128, 12, COLOR_BLACK, 0, 34);
			}
		}
		
		/// <summary>
		/// x is the box's center, so left = x - w/2. Three copies offset by 3, 2 and 1 pixels are
		/// drawn in render mode 1 before the opaque edge. The fill is inset by one with radius
		/// (h-2)/2. For x=160, w=100, h=20, the box starts at 110 and the text area at 115, 90
		/// wide.
		/// </summary>
		public int[] DrawTitleBox(Graphics g, String title, int x, int y, int w, int h, int edge_color, int color) {
			int left = x - w/2;
			g.SetColor(edge_color);
			g.SetRenderMode(1, 70, 185);
			FillArcRect(g, left + 3, y + 3, w, h, h/2);
			g.SetRenderMode(1, 70, 185);
			FillArcRect(g, left + 2, y + 2, w, h, h/2);
			g.SetRenderMode(1, 70, 185);
			FillArcRect(g, left + 1, y + 1, w, h, h/2);
			
			g.SetRenderMode(0, 255, 0);
			FillArcRect(g, left, y, w, h, h/2);

			g.SetColor(color);
			FillArcRect(g, left + 1, y + 1, w - 2, h - 2, (h-2)/2);
			
			if (title != null) {
				TextLayout.Draw(g, title, left + h/4, y + 3, w - h/2, h - 6, COLOR_BLACK, 0, 34);
			}
			
			_srect[_srectIndex][0] = left;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}

		/// <summary>
		/// Sums GetParam(p) over town map buildings, skipping those that fail CheckLot, are under
		/// construction or are flagged be_destruct_. Non-null children are added only when their
		/// parent passes these checks.
		/// </summary>
		public int GetBuildParamAll(int p) {
			int total = 0;
			Map map = scene_.GetTownMap();
			for (int i = 0; i < map.buildings_.Size(); i++) {
				Building building = map.buildings_.ElementAt(i);
				
				if (!map.CheckLot(building.xi_, building.yi_)) {
					continue;
				}
				
				if (building.IsConstructing()) {
					continue;
				}
				
				if (building.be_destruct_) {
					continue;
				}
				
				total += building.GetParam(p);
				
				if (building.children_ != null) {
					for (int j = 0; j < building.children_.Length; j++) {
						if (building.children_[j] == null) {
							continue;
						}
						total += building.children_[j].GetParam(p);
					}
				}
			}

			return total;
		}

		/// <summary>
		/// Uses the same filters, but reads the model's bonusMoney_ and ignores children; the sum
		/// is kept in an int and widened to long on return.
		/// </summary>
		public long GetBuildBonusMoney() {
			int bonus = 0;
			Map map = scene_.GetTownMap();
			for (int i = 0; i < map.buildings_.Size(); i++) {
				Building building = map.buildings_.ElementAt(i);
				
				if (!map.CheckLot(building.xi_, building.yi_)) {
					continue;
				}
				
				if (building.IsConstructing()) {
					continue;
				}
				
				if (building.be_destruct_) {
					continue;
				}
				
				bonus += building.GetModel().bonusMoney_;
			}
			return bonus;
		}

		/// <summary>
		/// The same filtering as the money bonus, summing the model's bonusNiku_.
		/// </summary>
		public long GetBuildBonusNiku() {
			int bonus = 0;
			Map map = scene_.GetTownMap();
			for (int i = 0; i < map.buildings_.Size(); i++) {
				Building building = map.buildings_.ElementAt(i);
				
				if (!map.CheckLot(building.xi_, building.yi_)) {
					continue;
				}
				
				if (building.IsConstructing()) {
					continue;
				}
				
				if (building.be_destruct_) {
					continue;
				}
				
				bonus += building.GetModel().bonusNiku_;
			}
			return bonus;
		}
		
public int[] DrawBuildBack(Graphics g, int x, int y, int w, int h, bool focus) {
			return DrawBuildBack(g, x, y, w, h, focus, false);
		}
		
		public int[] DrawBuildBack(Graphics g, int x, int y, int w, int h, bool focus, bool edge1) {
			return DrawBuildBack(g, x, y, w, h, focus, edge1, Graphics.GetColorOfRGB(198, 242, 213), COLOR_WHITE);
		}
		
		/// <summary>
		/// focus only chooses between two fill colors. On normal devices an optional outer outline
		/// and an inner outline at inset 1 are drawn, then a fill at inset 3, leaving the ring at
		/// inset 2 unpainted. Weak devices pass the same colors to FillRect3 or FillRect2.
		/// </summary>
		public int[] DrawBuildBack(Graphics g, int x, int y, int w, int h, bool focus, bool edge1, int edge_color, int edge_color2) {
			if (focus) {
				if (!IsWeakDrawDevice()) {
					if (edge1) {
						AppData.DrawBox(g, x, y, w, h, edge_color);
					}
					AppData.DrawBox(g, x+1, y+1, w-2, h-2, edge_color2);
					g.SetColor(Graphics.GetColorOfRGB(255, 255, 162));
					g.FillRect(x+3, y+3, w-6, h-6);
				} else {
					if (edge1) {
						FillRect3(g, x, y, w, h, edge_color, edge_color2, Graphics.GetColorOfRGB(255, 255, 162));
					} else {
						FillRect2(g, x+1, y+1, w-2, h-2, edge_color2, Graphics.GetColorOfRGB(255, 255, 162));
					}
				}
			} else {
				if (!IsWeakDrawDevice()) {
					if (edge1) {
						AppData.DrawBox(g, x, y, w, h, edge_color);
					}
					AppData.DrawBox(g, x+1, y+1, w-2, h-2, edge_color2);
					g.SetColor(Graphics.GetColorOfRGB(172, 234, 248));
					g.FillRect(x+3, y+3, w-6, h-6);
				} else {
					if (edge1) {
						FillRect3(g, x, y, w, h, edge_color, edge_color2, Graphics.GetColorOfRGB(172, 234, 248));
					} else {
						FillRect2(g, x+1, y+1, w-2, h-2, edge_color2, Graphics.GetColorOfRGB(172, 234, 248));
					}
				}
			}
			
			_srect[_srectIndex][0] = x;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}
		
		/// <summary>
		/// The returned rect depends on the branch: the inset-3 fill area on normal devices, the
		/// full box with edge1 on weak devices, or the inset-1 box without it. These arrays are
		/// newly allocated, not ring rows.
		/// </summary>
		public int[] DrawBuildBackDisable(Graphics g, int x, int y, int w, int h, bool edge1) {
			if (!IsWeakDrawDevice()) {
				if (edge1) {
					AppData.DrawBox(g, x, y, w, h, Graphics.GetColorOfRGB(198, 242, 213));
				}
				AppData.DrawBox(g, x+1, y+1, w-2, h-2, COLOR_WHITE);
				return FillCaption(g, x+3, y+3, w-6, h-6, Graphics.GetColorOfRGB(78, 78, 78));
			} else {
				if (edge1) {
					return FillCaption3(g, x, y, w, h, Graphics.GetColorOfRGB(198, 242, 213), COLOR_WHITE, Graphics.GetColorOfRGB(78, 78, 78));
				} else {
					return FillCaption2(g, x+1, y+1, w-2, h-2, Graphics.GetColorOfRGB(78, 78, 78), Graphics.GetColorOfRGB(78, 78, 78));
				}
			}
		}

		/// <summary>
		/// The returned rect is the sprite's bounding rect shifted by x and y.
		/// </summary>
		public int[] DrawParamBack(Graphics g, int x, int y) {
			resInterface_.seb[RESINTERFACE_SEB_BUTTON10].DrawFrame(g, x, y, resInterface_.img, 0, -1);
			int[] bounding = resInterface_.seb[RESINTERFACE_SEB_BUTTON10].GetBoundingRect();
			
			_srect[_srectIndex][0] = x + bounding[0];
			_srect[_srectIndex][1] = y + bounding[1];
			_srect[_srectIndex][2] = bounding[2];
			_srect[_srectIndex][3] = bounding[3];
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}

		/// <summary>
		/// color is drawn as the inner outline, and the horizontal gradient fills from inset 3.
		/// </summary>
		public int[] DrawArcBoxGradationH(Graphics g, int x, int y, int w, int h,
				int edge_color, int color, int color_from, int color_to) {
			DrawBox(g, x, y, w, h, edge_color);
			DrawBox(g, x+1, y+1, w-2, h-2, color);

			DrawGradationH(g, x+3, y+3, w-6, h-6, color_from, color_to, 0);
		

			_srect[_srectIndex][0] = x;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}
		
		public int[] DrawArcBox(Graphics g, int x, int y, int w, int h,
				int edge_color, int color, int color_from, int color_to) {
			// On normal devices the inside is a flat color_from fill; weak devices pass
			// edge_color, color and color_from to FillRect3.
			if (!IsWeakDrawDevice()) {

				DrawBox(g, x, y, w, h, edge_color);
				DrawBox(g, x+1, y+1, w-2, h-2, color);

				g.SetColor(color_from);
				g.FillRect(x+3, y+3, w-6, h-6);
			} else {
				FillRect3(g, x, y, w, h, edge_color, color, color_from);
			}

			_srect[_srectIndex][0] = x;
			_srect[_srectIndex][1] = y;
			_srect[_srectIndex][2] = w;
			_srect[_srectIndex][3] = h;
			
			int[] rc = _srect[_srectIndex];
			_srectIndex = (_srectIndex + 1) % _srect.Length;
			return rc;
		}
	}
}
