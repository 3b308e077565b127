/*
 * Draws and advances short-lived visual effects, each stored as an int[] record inside a
 * java.util.Vector. DrawEffect first finds the camera offset, then walks the records and draws
 * each one according to its kind in data[0], mostly from the frame counter in data[1].
 * UpdateEffect is the per-tick side: it counts down the delay in data[2], then advances data[1]
 * and removes records whose frame reaches the kind's length. Both methods share these same arrays,
 * so a record's field layout must match in both. Three small getters at the end pass fixed values
 * to GetItemList.
 */
using java.lang;
using System;
using System.Linq;
using bririlin.unity.graph;
using bririlin.unity.graphics;
using util;

using form;

using cfg;

using com;

using data;
using sound;
using surface;

using billing;

using bririlin.unity.form;

namespace main
{
public partial class AppData : bririlin.unity.ui.SaveRecorder
{
	/// <summary>
	/// Each entry is an int[] with kind in [0], frame counter in [1], delay in [2] and
	/// kind-specific fields after that. Kinds EFF_TREASURE_GET and EFF_GET_OBJECT carry absolute
	/// start and end points and ignore the camera.
	/// </summary>
	public void DrawEffect(bririlin.unity.ui.Graphics g, int offX, int offY, java.util.Vector effects)
	{
		int camX = 0, camY = 0;
		FormManager fmMan = FormManager.GetInstance();
		// Scans from the last form down. The first form with id FORMID_GAME or FORMID_STAGE
		// supplies the camera; with neither, the camera stays at 0,0.
		for (int i = fmMan.GetFormsNum() - 1; i >= 0; i--) {
			bririlin.unity.form.FormBase form = fmMan.GetForm(i);
			if (form.GetId() == FORMID_GAME) {
				camX = frmGame_.camX_;
				camY = frmGame_.camY_;
				break;
			}
			if (form.GetId() == FORMID_STAGE) {
				camX = frmStage_.camX_;
				camY = frmStage_.camY_;
				// Capture mode moves the camera left by half the extra game width. For example,
				// with a game width of 1000 and not_capture_width_ of 800, camX drops by 100, so
				// every camera-relative effect is drawn 100 px further right.
				if (cfg.MyConfig.IS_CAPTURE)
					camX -= (GameView.GetInstance().GetGameWidth () - StageForm.not_capture_width_) / 2;
				break;
			}
		}
		// The mesh manager is used only by the EFF_SP_FUKI branch, which raises the depth layer to
		// 1 around its draw and then sets it back to 0.
		bririlin.unity.graphics.MeshManager mm = g.GetMeshManager ();
		// Records are drawn in vector order, so later entries are drawn after earlier ones. Each
		// element is cast to int[], and each array must be long enough for the highest index its
		// kind reads.
		for (int i = 0; i < effects.Size(); i++) {
			int[] data = (int[])effects.ElementAt(i);
			// The data[3] and data[4] fields are the world position and data[5] is the amount. The
			// hop has two halves: frames 0–4 ease dy toward -6, and from frame 5 the step restarts
			// at 0 and eases back toward 0. The text rises and settles 12 px above the point.
			if (data[0] == EFF_EXP) {
				int posX = data[3] - camX;
				int posY = data[4] - 12 - camY;
				int dy = 0;
				int frame = data[1];
				if (frame < 5) {
					dy -= Graph.Easing(0, 6, 5, frame, 2);
				} else {
					dy -= Graph.Easing(6, 0, 5, frame - 5, 2);
				}
				resCom_.seb[RESCOM_SEB_STR_EXP].DrawFrame (g, posX - 20, posY + 4 + dy, resCom_.img, 0, -1);
				DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, data[5], string.Empty, posX, posY + 4 + dy);
			}
			else if (data[0] == EFF_MONEY) {
				int posX = data[3] - camX;
				int posY = data[4] - 12 - camY;
				int dy = 0;
				int frame = data[1];
				if (frame < 5) {
					dy -= Graph.Easing(0, 6, 5, frame, 2);
				} else {
					dy -= Graph.Easing(6, 0, 5, frame - 5, 2);
				}
				resCom_.seb[RESCOM_SEB_ICON_MONEY].DrawFrame (g, posX - 18, posY + 4 + dy, resCom_.img, 0, -1);
				DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, data[5], string.Empty, posX, posY + 4 + dy);
			}
			else if (data[0] == EFF_MINUS_NUM) {
				int posX = data[3] - camX;
				// The number climbs with data[1]. data[6] selects the font passed to
				// DrawNumImagePlusMinus and data[5] is the value.
				int posY = data[4] - Graph.Easing(2, 10, 4, data[1], 100) - 2 - camY;
				DrawNumImagePlusMinus(g, data[6], data[5], string.Empty, posX, posY, 0, 2);
			}
			else if (data[0] == EFF_EFFECT00) {
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				// Only sheet frames 0–11 are drawn. UpdateEffect keeps this kind for 16 frames, so
				// its last four frames draw nothing.
				if (data[1] < 12) {
					resCom_.seb[RESCOM_SEB_EFFECT00].DrawFrame (g, posX, posY, resCom_.img, data[1], -1);
				}
			}
			else if (data[0] == EFF_FUKIDASHI) {
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				// data[5] is cast straight to the FUKI enum, so it must hold one of that enum's
				// values.
				DrawFukidashi(g, posX, posY, (FUKI)data[5], true);
			}
			else if (data[0] == EFF_COM_ANIM) {
				// Anim kinds draw nothing while a delay remains. The length read by UpdateEffect
				// is in data[4], which is why the position starts at data[5].
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int sebID = data[3];
				int posX = data[5];
				int posY = data[6];
				resCom_.seb[sebID].DrawFrame (g, posX - camX, posY - camY, resCom_.img, frame, -1);
			}
			else if (data[0] == EFF_TREASURE_GET) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int sebID = data[3];
				int sebFrame = data[4];
				int startX = data[5];
				int startY = data[6];
				int endX = data[7];
				int endY = data[8];
				
				int[] p = new int[2];
				// t runs from 0 to 4096 over 20 steps and drives the Bézier parameter. The control
				// point sits a third of the way across and 100 px above the start. For example,
				// start (100,300) and end (400,50) give a control point of (200,200).
				int t = Graph.Easing(0, 4096, 20, frame, 90);
				int ctrlY = startY - 100;
				Graph.Bezier(startX, startY, startX + (endX - startX) / 3, ctrlY, endX, endY, t, p);
				float px = p[0];
				float py = p[1];
				
				int scale = 100;
				// The fade steps are counted from frame 20. With no length branch in UpdateEffect,
				// this kind keeps the default 30, so the fade has frames 20–29.
				int alpha = Graph.Easing(255, 10, 10, frame - 20, 80);
				
				// The alpha and 255 - alpha pair sets the blend. Resetting to RM_NORMAL right
				// after the draw keeps the fade from leaking into later records, and every faded
				// branch below follows the same pattern.
				g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				DrawSebScale2 (g, px, py, resCom_.seb[sebID], sebFrame, scale, null, null);
				g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_GAME_ANIM) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int sebID = data[3];
				int posX = data[5] - camX;
				int posY = data[6] - camY;
				// data[7] is the scale passed to DrawSebScale2, and data[4] holds this kind's
				// length for UpdateEffect.
				DrawSebScale2 (g, posX, posY, resGame_.seb[sebID], frame, data[7], null, null);
			}
			else if (data[0] == EFF_STAGEOBJ_ANIM) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int sebID = data[3];
				int posX = data[5] - camX;
				int posY = data[6] - camY;
				// Same layout as EFF_GAME_ANIM but drawn from resStageObj_. data[8] holds the
				// sound that UpdateEffect plays on the first frame.
				DrawSebScale2 (g, posX, posY, resStageObj_.seb[sebID], frame, data[7], null, null);
			}
			else if (data[0] == EFF_SP_FUKI) {
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				// This kind has no delay check and fades from the first frame. UpdateEffect
				// removes it after 16 frames.
				int alpha = Graph.Easing(255, 10, 16, data[1], -80);
				g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				mm.SetDepthLayer(1);
				// A non-negative data[5] wraps into 0–55 before TextFukidashi_ is indexed by
				// position. For example, 60 selects entry 4.
				int index = data[5] % 56;
				DrawFukidashi(g, posX, posY, TextFukidashi_.ElementAt(index).Key, true);
				mm.SetDepthLayer(0);
				g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_DAMAGE) {
				int textWidth = 0;
				// textWidth is 8 px per character of the decimal text. For example, 1234 gives 32.
				textWidth += StringEx.Length (JString.ValueOf (data[5])) * 8;

				int posX = data[3] - camX;
				int posY = data[4] - Graph.Easing(2, 20, 10, data[1], 80) - 2 - camY;
				int energy = data[5];
				int fontID = data[6];
				int fig = GetFig(energy);
				
				// This keeps the number's left edge off the screen margin. posX moves right by the
				// absolute left edge, not to 12. For example, with posX 10 and fig * textWidth / 2
				// equal to 16, the edge is -6, so posX becomes 16.
				if (posX - fig * textWidth / 2 < 12)
					posX += JMath.Abs (posX - fig * textWidth / 2);

				int alpha;
				alpha = 255;
				// The number stays fully opaque for frames 0–9, then fades. UpdateEffect removes
				// it at frame 22.
				if (data[1] >= 10)
					alpha = Graph.Easing(255, 0, 10, (data[1] - 10), 80);

				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				DrawNumImage(g, fontID, energy, posX, posY, 0, 34);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_KAIHUKU) {
				if (data[2] > 0)
					continue;
				int posX = data[3] - camX;
				int posY = data[4] - Graph.Easing(2, 20, 10, data[1], 80) - 2 - camY;
				int energy = data[5];

				int alpha;
				// The heal number fades in over its first 10 frames instead of out. It rises the
				// same way as EFF_DAMAGE and is removed at frame 22.
				if (data[1] < 10)
					alpha = Graph.Easing(0, 255, 10, data[1], 80);
				else
					alpha = 255;

				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				DrawNumImagePlusMinus(g, RESNUM_SEB_PINK, energy, string.Empty, posX, posY, 0, 34);

				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_GUARD) {
				if (data[2] > 0)
					continue;
				int x = data[3] - camX;
				int y = data[4] - camY;
				
				int alpha;
				int scale;
				// For frames 0–9 the label grows from scale 100 toward 200 at full opacity. After
				// that it holds at 200 while fading, until removal at frame 20.
				if (data[1] >= 10) {
					alpha = Graph.Easing(255, 0, 10, data[1] - 10, 80);
					scale = 200;
				} else {
					alpha = 255;
					scale = Graph.Easing(100, 200, 6, data[1], 80);
				}
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				DrawSebScale2(g, x, y, resStageObj_.seb[RESSTAGEOBJ_SEB_STR_GUARD], 1, scale, null, null);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_COMBO) {
				if (data[2] > 0)
					continue;
				int x = data[3] - camX;
				int y = data[4] - camY;
				int value = data[5];

				int alpha;
				if (data[1] >= 10)
					alpha = Graph.Easing(255, 0, 10, (data[1] - 10), 80);
				else
					alpha = 255;
				
				int fig = GetFig(value);
				
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				// There are three size bands: below 5 uses the small font at 6 px per digit, below
				// 10 uses 8 px, and 10 or more uses 9 px. In each band 22 px is added for the
				// label and the total is centred on x. For example, fig 1 in the middle band gives
				// sw 30 and drawX x - 15.
				if (value < 5) {
					int sw;
					sw = fig*6 + 21 + 1;

					int drawX = x - sw/2;
					DrawNumImage(g, RESNUM_SEB_NUM12_SMALL_NONE, string.Empty, value, string.Empty, drawX, y, 0, 1);
					// The label's x always uses fig * 6, whichever band applies. Only its y offset
					// changes per band: -1, +2 or +3.
					resStageObj_.seb[RESSTAGEOBJ_SEB_STR_COMBO].DrawFrame (g, drawX + fig*6 + 1, y-1, resStageObj_.img, 0, -1);
				} else if (value < 10) {
					int sw;
					sw = fig*8 + 21 + 1;

					int drawX = x - sw/2;
					DrawNumImage(g, RESNUM_SEB_NUM12_NONE, string.Empty, value, string.Empty, drawX, y, 0, 1);
					resStageObj_.seb[RESSTAGEOBJ_SEB_STR_COMBO].DrawFrame (g, drawX + fig*6 + 1, y + 2, resStageObj_.img, 0, -1);
				} else {
					int sw;
					sw = fig*9 + 21 + 1;

					int drawX = x - sw/2;
					DrawNumImage(g, RESNUM_SEB_NUM12_NONE, string.Empty, value, string.Empty, drawX, y, 0, 1);
					resStageObj_.seb[RESSTAGEOBJ_SEB_STR_COMBO].DrawFrame (g, drawX + fig*6 + 1, y + 3, resStageObj_.img, 0, -1);
				}
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_NUDE) {
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int charaID = data[5];
				int clothID = data[6];
				int bodyClothID = data[7];
				int dir = data[8];
				int bounce = data[9];

				// The matrix is saved before the rotation and restored in finally, so an exception
				// while drawing cannot leave the rotation on g for later records.
				bririlin.unity.ui.Matrix oldM = g.GetMatrix(null);
				try {
					int cx = 0;
					int cy = 0;
					
					int sign = 1;
					if (dir == 1)
						sign = -1;
					float endX = posX + 60*sign;
					// The character drifts 60 px sideways over 40 steps, toward negative x when
					// dir is 1. At the same time it eases 20 px up, minus a parabolic arc.
					float px = Graph.Easing(posX, endX, 40f, frame, 0f);
					float py = Graph.Easing(posY, posY - 20, 40, frame, 0) - GetParabolaValue(10.0f, 40, frame);
					
					bririlin.unity.ui.Matrix m = new bririlin.unity.ui.Matrix();
					// The rotation is 60 degrees when dir is 2 and 300 degrees otherwise, about
					// the moving point. Because cx and cy are 0, the translation is just 20 px up.
					m.PostRotate(dir == 2 ? 60 : 300, px, py);
					m.PostTranslate(cx*2, cy*2 - 20);
					g.SetMatrix(m);
					
					// A cloth id of -1 passes -1 as the sheet, face or body, instead of indexing
					// clothData_.
					int girlSheet = clothID != -1 ? clothData_[clothID].GetData(0) : -1;
					int girlFace = clothID != -1 ? clothData_[clothID].GetData(1) : -1;
					int girlBody = bodyClothID != -1 ? clothData_[bodyClothID].GetData(0) : -1;
					
					int alpha;
					// Opacity eases from 192 toward 0 over 30 steps, which matches this kind's
					// 30-frame length in UpdateEffect.
					alpha = Graph.Easing(192, 0, 30, frame, 0);
					if (alpha != 255)
						g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
					DrawCharacter (g, charaID, px, py, 20 + dir, 0, characters_[charaID].height_,
				               girlSheet,
				               -1, -1,
				               girlFace, girlBody,
				               -1,
				               -1,
				               -1, -1,
				               -1, bounce * 75 / 100,
				               -1, null, null);
					if (alpha != 255)
						g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
				} finally {
					g.SetMatrix(oldM);
				}
			}
			else if (data[0] == EFF_SYOUHIN_HANBAI) {
				int frame = data[1];
				// This kind is placed with the caller's offX and offY instead of the camera.
				// Data[1] is the frame counter, and frame / 4 % 2 moves the marker up 1 px every
				// other 4 frames.
				int posX = data[3] + offX;
				int posY = data[4] + offY;
				int syouhinNo = data[5];
				resCom_.seb[RESCOM_SEB_ICON_SYOUHIN0].DrawFrame (g, posX, posY, resCom_.img, syouhinData_[syouhinNo].icon_, 1);
				resCom_.seb[RESCOM_SEB_STR_KOUNYUU].DrawFrame (g, posX, posY - 34 - (frame / 4 % 2), resCom_.img, 0, -1);
			}
			else if (data[0] == EFF_DAMAGE_CRITICAL) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int value = data[5];
				int fontID = data[6];
				int fig = GetFig(value);
				// Each digit slot is twice the width of the font's frame 0 bounding rectangle. The
				// whole run is centred on posX, and its left edge is clamped to at least 12.
				int numWidth = resNum_.seb[fontID].GetBoundingRect(0)[2] * 2;
				int drawX = posX - numWidth * fig / 2;
				if (drawX < 12)
					drawX = 12;
				// div starts at 10^(fig - 1). When fig equals the digit count, value 352 with fig
				// 3 gives div 100 and yields the digits 3, 5 and 2 in turn.
				int div = 1;
				for (int k = 0; k < fig - 1; k++)
					div *= 10;
				for (int k = 0; k < fig && div > 0; k++) {
					// Digit k appears at frame 2k. Because frame >= k * 2 fails for every later k
					// once it fails, a digit is never extracted before the ones to its left.
					if (frame >= k * 2) {
						int t = frame - k * 2;
						int digit = value / div;
						value -= digit * div;
						div /= 10;
						int dy = 0;
						if (t < 8)
							dy = -1;
						// Each digit eases from scale 100 toward 200 and from alpha 128 toward 255
						// over 4 steps after it appears. From frame 30 all digits fade together,
						// and the record is removed at 36.
						int scale = Graph.Easing(100, 200, 4, t, 0);
						int alpha = Graph.Easing(128, 255, 4, t, 0);
						if (frame >= 30)
							alpha = Graph.Easing(255, 0, 6, frame - 30, 0);
						if (alpha != 255)
							g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
						DrawNumImageScale(g, fontID, string.Empty, digit, string.Empty, drawX, posY + dy, 0, 34, scale);
						if (alpha != 255)
							g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
						drawX += numWidth;
					}
				}
			}
			else if (data[0] == EFF_STAR) {
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int count = 3;
				int step = 90;
				// Three stars start at angles 0, 90 and 180 degrees, with a radius of 60 and the
				// vertical spread divided by 4. For n = 1, endX is posX and endY is posY + 31, so
				// vy is 11/16 px per frame.
				for (int n = 0; n < count; n++) {
					double rad = JMath.ToRadians(step * n);
					float startX = posX;
					float startY = posY + 20;
					int r = 60;
					float endX = posX + (float)(r * JMath.Cos(rad));
					float endY = posY + 16 + (float)(r * JMath.Sin(rad)) / 4f;
					// The velocity is one sixteenth of the path per frame. It is not clamped, so
					// the stars keep drifting past their end points after frame 16.
					float vx = (endX - startX) / 16f;
					float vy = (endY - startY) / 16f;
					float drawX = (int)(startX + vx * frame);
					float drawY = (int)(startY + vy * frame);
					float jump;
					int t = frame;
					// The first 16 frames use a 45 px arc over 16 steps. After that t restarts and
					// a smaller 15 px bounce over 10 steps plays while the stars fade.
					if (frame >= 16)
						t -= 16;
					if (frame >= 16)
						jump = GetParabolaValue(15f, 10, t);
					else
						jump = GetParabolaValue(45f, 16, t);
					if (frame >= 16) {
						int alpha = Graph.Easing(255, 0, 10, frame - 16, 0);
						g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
					}
					// The offset uses the record index i, not the star index n. All three stars of
					// one record share an animation frame, while different records are staggered
					// by 3 frames.
					int animFrame = i * 3;
					animFrame = (animFrame + frame) % resCom_.seb[RESCOM_SEB_EFFECT_STAR].GetMaxFrame();
					resCom_.seb[RESCOM_SEB_EFFECT_STAR].DrawFrame(g, drawX, drawY - jump, resCom_.img, animFrame, -1);
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
				}
			}
			else if (data[0] == EFF_BUILD) {
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int leftNum = data[5];
				int rightNum = data[6];
				// Copies step 30 px sideways and 15 px up per count, to the left and to the right.
				// For n = 0 both loops draw at posX, posY, differing only in the last DrawFrame
				// argument.
				for (int n = 0; n < leftNum; n++)
					resGame_.seb[RESGAME_SEB_EFFECT_BUILD00].DrawFrame(g, posX - 30 * n, posY - 15 * n, resGame_.img, frame, 0);
				for (int n = 0; n < rightNum; n++)
					resGame_.seb[RESGAME_SEB_EFFECT_BUILD00].DrawFrame(g, posX + 30 * n, posY - 15 * n, resGame_.img, frame, 1);
			}
			else if (data[0] == EFF_VISIT_TIME) {
				int[] sprite = resNum_.seb[RESNUM_SEB_STR_UNIT].GetSprite(3, 0);
				int unitWidth = sprite[4];
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int value = data[5];
				posY += Graph.Easing(0, -16, 20, frame, 80);
				sprite = resNum_.seb[RESNUM_SEB_BLUE].GetSprite(0, 0);
				int numWidth = sprite[4];
				// Example: value 25 with fig 2, numWidth 10 and unitWidth 20 gives totalWidth 48.
				// drawX is then posX - 24, and the unit label is drawn 28 px to its right.
				int totalWidth = GetFig(value) * numWidth + unitWidth + 8;
				int drawX = posX - totalWidth / 2;
				DrawNumImage(g, RESNUM_SEB_BLUE, NUM_MINUS, value, string.Empty, drawX, posY, 0, 1);
				drawX = drawX + GetFig(value) * numWidth + 8;
				resNum_.seb[RESNUM_SEB_STR_UNIT].DrawFrame(g, drawX, posY, resNum_.img, 3, -1);
			}
			else if (data[0] == EFF_COMBINATION) {
				int frame = data[1];
				int delay = data[2];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int type = data[5];
				int value = data[6];
				if (delay > 0)
					continue;
				posY += Graph.Easing(16, 0, 20, frame, 80);
				// English text gets 30 extra px. The box left edge moves by half of that, so the
				// box stays centred on posX: 84 px from posX - 42, or 114 px from posX - 57.
				int extra = bririlin.unity.util.Language.English() ? 30 : 0;
				int alpha = 255;
				if (frame >= 25)
					alpha = Graph.Easing(255, 0, 5, frame - 25, 0);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				// The rectangle FillCaption returns is inset by 1 px on each side for the
				// gradient, and the icon and label are placed from its corner.
				int[] caption = FillCaption(g, posX - 25 - 17 - extra / 2, posY, 84 + extra, 16, bririlin.unity.ui.Graphics.GetColorOfRGB(255, 63, 230));
				DrawGradation(g, caption[0] + 1, caption[1] + 1, caption[2] - 2, caption[3] - 2,
					bririlin.unity.ui.Graphics.GetColorOfRGB(255, 187, 246), bririlin.unity.ui.Graphics.GetColorOfRGB(255, 250, 254));
				resCom_.seb[RESCOM_SEB_ICON_PARA_KENCHIKU].DrawFrame(g, caption[0] + 1, caption[1] + 1, resCom_.img, type, -1);
				resCom_.seb[RESCOM_SEB_STR_KENCHIKU_EFFECT].DrawFrame(g, caption[0] + 1 + 14, caption[1] + 1 + 1, resCom_.img, type, -1);
				DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, string.Empty, caption[0] + 32 + 34 + extra, caption[1] + 3, 0, 2);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_FIND_COMBINATION) {
				int frame = data[1];
				int delay = data[2];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				if (delay > 0)
					continue;
				// The clip height opens from 1 toward 18 px over 8 steps, centred on posY + 9. For
				// example, a height of 6 gives clipY posY + 6. At 18, clipY equals posY, no clip
				// is pushed and the sprite draws whole.
				int clipH = Graph.Easing(1, 18, 8, frame, 80);
				int clipY = posY + 9 - clipH / 2;
				if (clipY != posY)
					g.PushImageClip(0, clipY, 1024, clipH);
				resGame_.seb[RESGAME_SEB_EFFECT_BUILD03].DrawFrame(g, posX, posY, resGame_.img, frame % resGame_.seb[RESGAME_SEB_EFFECT_BUILD03].GetMaxFrame(), -1);
				if (clipY != posY)
					g.PopImageClip();
			}
			else if (data[0] == EFF_CHIP_BONUS) {
				int frame = data[1];
				int delay = data[2];
				int x = data[3] - camX;
				int y = data[4] - camY;
				int type = data[5];
				int value = data[6];
				if (delay > 0)
					continue;
				y -= Graph.Easing(0, 16, 20, frame, 80);

				int alpha;
				alpha = 255;
				if (frame >= 25)
					alpha = Graph.Easing(255, 0, 5, frame - 25, 0);
				
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				
				int extra = bririlin.unity.util.Language.English() ? 30 : 0;
				int StrLen = 50;
				int strOfs = 0;
				// The caption defaults to 50 px. Types 4 and 5 widen it to 84 px, plus the English
				// extra, and shift it left by 17 plus half the extra, so the box stays centred on
				// x - 25 + 25.
				if (type == 4 || type == 5) {
					StrLen = 84;
					strOfs = - 17;
					
					StrLen += extra;
					strOfs -= extra / 2;
				}
				int[] caption = FillCaption(g, x - 25 + strOfs, y, StrLen, 16, bririlin.unity.ui.Graphics.GetColorOfRGB(28, 72, 234));
				DrawGradation(g, caption[0] + 1, caption[1] + 1, caption[2] - 2, caption[3] - 2,
					bririlin.unity.ui.Graphics.GetColorOfRGB(88, 191, 255), bririlin.unity.ui.Graphics.GetColorOfRGB(198, 248, 255));
				
				if (type == 0) {
					// DrawNumImage's return value is used as the number's left edge, and the icon
					// is placed 18 px left of it. The same pattern applies in types 0–3.
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, NUM_KO, caption[0] + caption[2] / 2 + 9, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_RESEARCH].DrawFrame(g, left - 18, caption[1] + 1, resCom_.img, 0, -1);
				}
				if (type == 1) {
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, NUM_PERCENT, caption[0] + caption[2] / 2 + 9, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_MONEY].DrawFrame(g, left - 18, caption[1] + 2, resCom_.img, 0, -1);
				}
				if (type == 2) {
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_MINUS, value, NUM_PERCENT, caption[0] + caption[2] / 2 + 9, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_SHISETSU_BONUS].DrawFrame(g, left - 18, caption[1] + 1, resCom_.img, 0, -1);
				}
				if (type == 3) {
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, NUM_KO, caption[0] + caption[2] / 2 + 6, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_SHISETSU_BONUS].DrawFrame(g, left - 18, caption[1] + 2, resCom_.img, 1, -1);
				}
				if (type == 4) {
					// Types 4 and 5 reuse the building icon and label sheets with fixed frames 5
					// and 8, placed left of the number and shifted by the full English extra.
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, string.Empty, caption[0] + caption[2] / 2 + 6 + 17 + extra / 2, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_PARA_KENCHIKU].DrawFrame(g, left - 35 - 14 - extra, caption[1] + 1, resCom_.img, 5, -1);
					resCom_.seb[RESCOM_SEB_STR_KENCHIKU_EFFECT].DrawFrame(g, left - 35 - extra, caption[1] + 1 + 2, resCom_.img, 5, -1);
				}
				if (type == 5) {
					int left = DrawNumImage(g, RESNUM_SEB_YELLOW, NUM_PLUS, value, NUM_PERCENT, caption[0] + caption[2] / 2 + 6 + 17 + extra / 2, caption[1] + 3, 0, 2);
					resCom_.seb[RESCOM_SEB_ICON_PARA_KENCHIKU].DrawFrame(g, left - 35 - 14 - extra, caption[1] + 1, resCom_.img, 8, -1);
					resCom_.seb[RESCOM_SEB_STR_KENCHIKU_EFFECT].DrawFrame(g, left - 35 - extra, caption[1] + 1 + 2, resCom_.img, 8, -1);
				}
				
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_FIND_CHIP_BONUS) {
				int frame = data[1];
				int delay = data[2];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				if (delay > 0)
					continue;
				// The clip width opens from 4 toward 54 px around posX. For any width of 2 or
				// more, clipX differs from posX, so the clip is pushed.
				int clipW = Graph.Easing(4, 54, 8, frame, 80);
				int clipX = posX - clipW / 2;
				if (clipX != posX)
					g.PushImageClip(clipX, 0, clipW, 1024);
				resGame_.seb[RESGAME_SEB_EFFECT_BUILD04].DrawFrame(g, posX, posY, resGame_.img, frame % resGame_.seb[RESGAME_SEB_EFFECT_BUILD04].GetMaxFrame(), -1);
				if (clipX != posX)
					g.PopImageClip();
			}
			else if (data[0] == EFF_SYUMI) {
				int frame = data[1];
				int delay = data[2];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				int type = data[5];
				if (delay > 0)
					continue;
				posY -= Graph.Easing(0, 16, 20, frame, 80);
				int alpha = 255;
				if (frame >= 25)
					alpha = Graph.Easing(255, 0, 5, frame - 25, 0);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				// This caption is a fixed 92 px wide, starting at posX - 46.
				int[] caption = FillCaption(g, posX - 46, posY, 92, 16, bririlin.unity.ui.Graphics.GetColorOfRGB(248, 83, 88));
				DrawGradation(g, caption[0] + 1, caption[1] + 1, caption[2] - 2, caption[3] - 2,
					bririlin.unity.ui.Graphics.GetColorOfRGB(255, 175, 175), bririlin.unity.ui.Graphics.GetColorOfRGB(255, 94, 8));
				// A failure drawing the label for this type is logged and skipped, so the number
				// still draws and the render mode is still reset.
				try {
					resCom_.seb[RESCOM_SEB_STR_SYUMI].DrawFrame(g, caption[0] + 4, caption[1] + 1, resCom_.img, type, -1);
				} catch (System.Exception ex) {
					bririlin.unity.util.Log.Info(ex);
				}
				DrawNumImage(g, RESNUM_SEB_BLUE, NUM_PLUS, 1, NUM_NIN, caption[0] + caption[2] - 4, caption[1] + caption[3] / 2, 0, 36);
				if (alpha != 255)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
			}
			else if (data[0] == EFF_HENSHIN) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				if (frame >= 10) {
					int alpha = Graph.Easing(255, 0, 10, frame - 10, 80);
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_ALPHA_ONLY, alpha, 255 - alpha);
				}
				// The same sheet is drawn twice, with 0 and then 1 as the sixth argument. Only the
				// first pass fades after frame 10; the second always draws in normal mode.
				DrawSebScale2(g, posX, posY, resStageObj_.seb[RESSTAGEOBJ_SEB_EFFECT_HENSHIN2], frame, 0, data[5], null);
				if (frame >= 10)
					g.SetRenderMode(bririlin.unity.ui.Graphics.RM_NORMAL, 255, 0);
				DrawSebScale2(g, posX, posY, resStageObj_.seb[RESSTAGEOBJ_SEB_EFFECT_HENSHIN2], frame, 1, data[5], null);
			}
			else if (data[0] == EFF_GET_OBJECT) {
				int frame = data[1];
				int startX = data[3];
				int startY = data[4];
				int endX = data[5];
				int endY = data[6];
				int sozaiNo = data[7];
				int[] p = new int[2];
				// The flight takes 10 steps, matching this kind's 10-frame length in UpdateEffect.
				// There is no delay check.
				int t = Graph.Easing(0, 4096, 10, frame, 90);
				// The control point sits 100 px above the higher end point and never above y 20.
				// For example, start (50,300) and end (300,120) give a control point of (133,20).
				int ctrlY = (startY < endY ? startY : endY) - 100;
				if (ctrlY < 20)
					ctrlY = 20;
				Graph.Bezier(startX, startY, startX + (endX - startX) / 3, ctrlY, endX, endY, t, p);
				float px = p[0];
				float py = p[1];
				DrawSebScale2(g, px, py, resCom_.seb[RESCOM_SEB_ICON_SOZAI0], sozaiData_[sozaiNo].icon_, 1, 100, null);
			}
			else if (data[0] == EFF_TAIHOU004) {
				if (data[2] > 0)
					continue;
				int frame = data[1];
				int posX = data[3] - camX;
				int posY = data[4] - camY;
				// Scale eases from 100 toward 400 over 20 steps, the same as this kind's length in
				// UpdateEffect.
				int scale = Graph.Easing(100, 400, 20, frame, 10);
				DrawSebScale2(g, posX, posY, resGame_.seb[RESGAME_SEB_TAIHOU004_EFFECT], 0, 0, scale, null);
			}
		}
	}
	/// <summary>
	/// UpdateEffect is called once per tick with a bitmask of kinds to advance; a null vector is
	/// ignored. Only records whose kind bit (1 &lt;&lt; data[0]) is set in flag move, so kind 3
	/// needs flag &amp; 8.
	/// </summary>
	public void UpdateEffect (int flag, java.util.Vector effects)
	{
		if (effects == null)
			return;
		
		// The walk runs backward so RemoveElementAt(i) only shifts entries that have already been
		// visited.
		for (int i = effects.Size() - 1; i >= 0; i--) {
			int[] data = (int[])effects.ElementAt(i);
			if ((flag & (1 << data[0])) == 0)
				continue;
			// While a delay remains, each call only decrements it. For example, a delay of 3 holds
			// the record for three calls before its frame starts advancing.
			if (data[2] > 0) {
				data[2]--;
				continue;
			}
			int duration = 30;
			if (data[0] == EFF_EFFECT00) {
				duration = 16;
			} else if (data[0] == EFF_FUKIDASHI) {
				duration = 30;
			} else if (data[0] == EFF_DAMAGE) {
				duration = 22;
			} else if (data[0] == EFF_KAIHUKU) {
				duration = 22;
			} else if (data[0] == EFF_GUARD) {
				duration = 20;
			} else if (data[0] == EFF_COMBO) {
				duration = 20;
			} else if (data[0] == EFF_SP_FUKI) {
				duration = 16;
			} else if (data[0] == EFF_NUDE) {
				duration = 30;
			} else if (data[0] == EFF_DAMAGE_CRITICAL) {
				duration = 36;
			} else if (data[0] == EFF_STAR) {
				duration = 36;
			} else if (data[0] == EFF_BUILD) {
				duration = 12;
			} else if (data[0] == EFF_COMBINATION) {
				duration = 30;
			} else if (data[0] == EFF_CHIP_BONUS) {
				duration = 70;
			} else if (data[0] == EFF_FIND_CHIP_BONUS) {
				duration = 80;
			} else if (data[0] == EFF_SYUMI) {
				duration = 60;
			} else if (data[0] == EFF_FIND_COMBINATION) {
				duration = data[5];
			} else if (data[0] == EFF_HENSHIN) {
				duration = 20;
			} else if (data[0] == EFF_GET_OBJECT) {
				duration = 10;
			} else if (data[0] == EFF_SYOUHIN_HANBAI) {
				duration = 60;
			} else if (data[0] == EFF_TAIHOU004) {
				duration = 20;
			}
			
			// Kinds EFF_COM_ANIM, EFF_GAME_ANIM and EFF_STAGEOBJ_ANIM carry their own length in
			// data[4]. Kind EFF_FIND_COMBINATION reads its length from data[5]. Kinds with no branch
			// above (EFF_EXP, EFF_MONEY, EFF_MINUS_NUM, EFF_TREASURE_GET, EFF_VISIT_TIME) keep the
			// default of 30.
			if (data[0] == EFF_COM_ANIM || data[0] == EFF_GAME_ANIM || data[0] == EFF_STAGEOBJ_ANIM) {
				duration = data[4];
			}
			// The frame advances before the length check. A record that reaches its length is
			// removed in the same call, so a later draw never sees data[1] equal to the duration,
			// and a length of 0 or less removes it on the first advance.
			data[1]++;
			if (data[0] == EFF_STAGEOBJ_ANIM) {
				// A frame value of 1 is reached only on the first advance after the delay, so the
				// sound plays once. A data[8] of -1 means no sound.
				if (data[1] == 1) {
					if (data[8] != -1)
						PlaySe(data[8]);
				}
			}
			if (data[1] >= duration) {
				effects.RemoveElementAt(i);
			}
		}
	}
	
	/// <summary>
	/// The argument 48 equals 32 + 16, the values passed by the other two getters.
	/// </summary>
	public java.util.Vector GetMapChipItemList() { return GetItemList(32); }
    public java.util.Vector GetCharacterItemList() { return GetItemList(16); }
    public java.util.Vector GetItemListMenu() { return GetItemList(48); }
}
}
