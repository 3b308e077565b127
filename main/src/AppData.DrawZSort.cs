/*
 * Draws one z-sorted list of game objects, where each entry is an int array whose element 0 picks
 * the kind of drawing and whose other elements carry position, frame, sprite, alpha and data
 * specific to that kind. DrawZSortObjects walks the list in stored order and filters kinds through
 * a bit mask. It sends each entry to a resource sprite set, a human, a gauge, or a helper such as
 * DrawZSortSprites or DrawVisitAnim. Render mode, and for rotated chips the matrix, are changed
 * around a single draw and set back afterwards. A failure in one entry is logged, and the loop
 * moves on to the next.
 */
using System;
using bririlin.common.cfg;
using bririlin.unity.graph;
using bririlin.unity.ui;
using bririlin.unity.util;

namespace main
{
	public partial class AppData : SaveRecorder
	{
		/// <summary>
		/// Draws the first gameObjectSize_[zlist] entries of gameObjects_[zlist] in array order.
		/// Throughout, obj[3] picks a seb, obj[4] a frame, obj[5] and obj[6] the position, obj[12]
		/// one sprite (or -1 for sprite-by-sprite drawing in most kinds), obj[13] an alpha and
		/// obj[14] a value handed to DrawSebScale2. obj[1] changes meaning from kind to kind. Bit n
		/// of typeBits enables kind n, so a typeBits of 0 turns off every kind that checks it.
		/// </summary>
		public void DrawZSortObjects(bririlin.unity.ui.Graphics g, int zlist, int typeBits)
		{
			game.Human human = null;
			data.Character character = null;
			bool drawOutline = false;
			// In ZLIST_OFFSCREEN, chips are clipped to the part below their top height level.
			bool clipLower = zlist == ZLIST_OFFSCREEN;
			int count = gameObjectSize_[zlist];
			int[][] objects = gameObjects_[zlist];
			int chipX;
			int chipY;
			int modelNo;
			for (int index = 0; index < count; index++)
			{
				int[] obj = objects[index];
				// GOBJFLAG_DARK in obj[11] marks the entry translucent, with obj[13] as its alpha.
				bool translucent = !((obj[11] & GOBJFLAG_DARK) == 0);
				if (drawOutline)
				{
					translucent = false;
				}
				int type = obj[0];
				// Each entry is drawn inside its own try. An exception from one kind, such as a
				// bad index into humans_ or a seb table, is logged by the catch below, and drawing
				// resumes with the next entry.
				try
				{
					switch (type)
					{
					case GOBJTYPE_FUKIDASHI:
						// Each case draws only if bit 1 << type is set in typeBits. Cases GOBJTYPE_CHIPMODEL, GOBJTYPE_MAPCHIP_SCALE
						// and GOBJTYPE_POWER_GAUGE have no such check and draw whatever typeBits holds.
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						DrawFukidashi(g, (float)obj[5], (float)obj[6], (FUKI)obj[4], true);
						break;
					case GOBJTYPE_HUMAN:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// Here obj[1] is the index into humans_, and obj[3] and obj[4] are passed
						// on to DrawHumanScale after the position.
						human = humans_.ElementAt(obj[1]);
						character = human.GetCharacter();
						if (translucent)
						{
							// Alpha obj[13] applies to this human only. Mode 0 with alpha 255 is
							// restored right after, the state every case returns to.
							g.SetRenderMode(0, obj[13], 0);
						}
						human.DrawHumanScale(g, obj[5], obj[6], obj[3], obj[4]);
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_MAPCHIP:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// obj[1] packs a chip as model * 10000 + y * 100 + x. For 561203 this
						// yields x 3, y 12 and model 56, so x and y each fit two decimal digits.
						chipX = obj[1] % 100;
						chipY = obj[1] % 10000 / 100;
						modelNo = obj[1] / 10000;
						// An entry flagged dark uses mode 0 with alpha obj[13]. Otherwise a
						// positive obj[13] switches to mode 1 with obj[13] and 255 - obj[13], so
						// 64 gives 64 and 191. A zero obj[13] leaves the mode unchanged.
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(1, obj[13], 255 - obj[13]);
						}
						// An obj[1] of -1 means there is no packed chip, so the model lookup and
						// the height clip are skipped and the seb is drawn as it is.
						if (obj[1] == -1)
						{
							if (obj[12] == -1)
							{
								DrawZSortSprites(g, resChip_, obj);
							}
							else
							{
								resChip_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
							}
						}
						else
						{
							bririlin.unity.ui.Seb seb = resChip_.seb[obj[3]];
							data.ChipModel chipModel = chipModels_[modelNo];
							int heightNum = chipModel.GetHeightNum();
							if (clipLower)
							{
								// The clip starts 15 pixels further down for each height level
								// above the first. A model with 3 levels at y 100 clips at 130,
								// and a single-level model clips at y itself. The region spans the
								// full game width and runs to the bottom of the game area.
								int clipTop = obj[6] + 15 * (heightNum - 1);
								g.PushImageClip(0f, (float)clipTop, (float)frmGame_.GetGameWidth(), (float)(frmGame_.GetGameHeight() - clipTop));
								if (obj[12] == -1)
								{
									DrawZSortSprites(g, resChip_, obj);
								}
								else
								{
									seb.DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
								}
								// Must pair with the push above; both draw paths sit between the
								// two calls.
								g.PopImageClip();
							}
							else if (obj[12] == -1)
							{
								DrawZSortSprites(g, resChip_, obj);
							}
							else
							{
								seb.DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
							}
						}
						// Restores the default whenever either branch above changed the mode, so
						// this test must cover both of their conditions.
						if (translucent || obj[13] > 0)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					case GOBJTYPE_GAME:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						if (obj[12] == -1)
						{
							resGame_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resGame_.img, obj[4], -1);
						}
						else
						{
							resGame_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resGame_.img, obj[4], obj[12]);
						}
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_COM:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						// An obj[14] of exactly 100 takes the plain DrawFrame path. Any other
						// value goes through DrawSebScale2 with obj[14], using the overload with
						// an explicit sprite when obj[12] is not -1.
						if (obj[14] == 100)
						{
							if (obj[12] == -1)
							{
								resCom_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resCom_.img, obj[4], -1);
							}
							else
							{
								resCom_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resCom_.img, obj[4], obj[12]);
							}
						}
						else if (obj[12] != -1)
						{
							DrawSebScale2(g, (float)obj[5], (float)obj[6], resCom_.seb[obj[3]], obj[4], obj[12], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null);
						}
						else
						{
							DrawSebScale2(g, (float)obj[5], (float)obj[6], resCom_.seb[obj[3]], obj[4], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null, (int[])null);
						}
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_LANTERN:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// An entry whose obj[1] is -1 draws nothing.
						if (obj[1] != -1)
						{
							DrawLantern(g, obj[5], obj[6], obj[3], obj[4]);
						}
						break;
					case GOBJTYPE_PARAMETER_UP:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						human = humans_.ElementAt(obj[1]);
						character = human.GetCharacter();
						// The bubble is the last frame of its seb, drawn at y + 4. The value and
						// the bonus sit 43 pixels above y (-57 + 15 - 1), at x + 8 and x + 24.
						resCom_.seb[RESCOM_SEB_FUKIDASHI_PARAM].DrawFrame(g, (float)obj[5], (float)(obj[6] + 4), resCom_.img, resCom_.seb[RESCOM_SEB_FUKIDASHI_PARAM].GetMaxFrame() - 1, -1);
						// Shows, in blue, the human's battle value for the parameter named by
						// addParameterType_.
						DrawNumImage(g, RESNUM_SEB_BLUE, string.Empty, (long)human.GetParamBattle(human.addParameterType_), string.Empty, obj[5] + 8, obj[6] - 57 + 15 - 1, 0, 2);
						if (human.addParameterValue_ > 0)
						{
							// Only a positive bonus is shown here, while GOBJTYPE_RESEARCH shows any nonzero
							// one.
							DrawNumImagePlusMinus(g, RESNUM_SEB_YELLOW, human.addParameterValue_, string.Empty, obj[5] + 24, obj[6] - 57 + 15 - 1, 0, 1);
						}
						break;
					case GOBJTYPE_RESEARCH:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						human = humans_.ElementAt(obj[1]);
						int offsetY = 0;
						int frame = obj[4];
						// The number bobs while the icon stays fixed at x - 18, y - 42. Frames 0
						// to 4 pass frame to Easing(0, 6, 5, ...), and later frames pass frame - 5
						// to Easing(6, 0, 5, ...). The result is subtracted, so a larger eased
						// value lifts the number higher.
						if (frame < 5)
						{
							offsetY -= Graph.Easing(0, 6, 5, frame, 2);
						}
						else
						{
							offsetY -= Graph.Easing(6, 0, 5, frame - 5, 2);
						}
						DrawIcon00(g, obj[5] - 18, obj[6] - 42, ICON00_RESEARCH);
						if (human.addParameterValue_ != 0)
						{
							DrawNumImagePlusMinus(g, RESNUM_SEB_YELLOW, human.addParameterValue_, string.Empty, obj[5], obj[6] - 37 + offsetY, 0, 1);
						}
						break;
					}
					case GOBJTYPE_CONSTRUCT_MODEL:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						modelNo = obj[1] / 10000;
						// Passes -1 as the sprite whatever obj[12] holds.
						resChip_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], -1);
						break;
					case GOBJTYPE_NO_CLIP_MAPCHIP:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						chipX = obj[1] % 100;
						chipY = obj[1] % 10000 / 100;
						modelNo = obj[1] / 10000;
						bririlin.unity.ui.Seb seb = resChip_.seb[obj[3]];
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(1, obj[13], 255 - obj[13]);
						}
						// Model 56 at sprite 2 is drawn turned. It rotates about the position of
						// sprite 3 in frame 0, by the rotate_ (taken modulo 360) of the building
						// found on the centre map at the packed x and y.
						if (modelNo == 56 && obj[12] == 2)
						{
							game.Building building = scene_.GetCenterMap().mapchips_[chipY][chipX].GetBuilding();
							int[] pivot = seb.GetSprite(0, 3);
							// The current matrix is saved and put back in finally, so even if
							// DrawFrame throws, later entries are not drawn rotated. The rotation
							// matrix is built fresh, not from the saved one.
							bririlin.unity.ui.Matrix savedMatrix = g.GetMatrix(null);
							try
							{
								// Sprite elements 6 and 7 are offsets from the entry position; the
								// same pair places child slots and visit areas below.
								int pivotX = obj[5] + pivot[6];
								int pivotY = obj[6] + pivot[7];
								bririlin.unity.ui.Matrix matrix = new bririlin.unity.ui.Matrix();
								matrix.PostRotate((float)(building.rotate_ % 360), (float)pivotX, (float)pivotY);
								g.SetMatrix(matrix);
								resChip_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
							}
							finally
							{
								g.SetMatrix(savedMatrix);
							}
						}
						else
						{
							if (obj[12] == -1)
							{
								DrawZSortSprites(g, resChip_, obj);
							}
							else
							{
								bool drawFrame = true;
								// When save_.ints[SAVEI_QUALITY] is 0, sprites whose sprite[1] lies in
								// 99-103, 234-235 or 238-245 are not drawn.
								if (save_.ints[SAVEI_QUALITY] == 0)
								{
									int[] sprite = seb.GetSprite(obj[4], obj[12]);
									if (sprite[1] >= 99 && sprite[1] <= 103)
									{
										drawFrame = false;
									}
									else if (sprite[1] >= 234 && sprite[1] <= 235)
									{
										drawFrame = false;
									}
									else if (sprite[1] >= 238 && sprite[1] <= 245)
									{
										drawFrame = false;
									}
								}
								if (drawFrame)
								{
									seb.DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
								}
							}
							// Model type_ 8 at sprite 4 overlays a robot body when robotEquip_ is
							// set. An obj[4] of 0 picks body frame 22, and any other value picks
							// 21, drawn at x + 30, y - 29.
							if (chipModels_[modelNo].type_ == 8 && obj[12] == 4)
							{
								if (robotEquip_ != null)
								{
									int bodyFrame = 2;
									if (obj[4] != 0)
									{
										bodyFrame = 1;
									}
									robotEquip_.equipData_.DrawBattleBody(g, obj[5] + 30, obj[6] - 29, 20 + bodyFrame, 0, 200);
								}
							}
							else if (chipModels_[modelNo].type_ == 16 && obj[12] == 4)
							{
								// Each child of the building sits at the offset of sprite 8 + j in
								// the model's frame. An empty slot whose sprite[1] is -1 is
								// skipped. Any other empty slot draws a placeholder from seb 3.
								data.ChipModel model = chipModels_[modelNo];
								game.Building parent = scene_.GetCenterMap().mapchips_[chipY][chipX].GetBuilding();
								if (parent.children_ != null)
								{
									for (int j = 0; j < parent.children_.Length; j++)
									{
										game.Building child = parent.children_[j];
										int[] slot = resChip_.seb[model.seb_].GetSprite(obj[4], 8 + j);
										int frame = 0;
										int childSeb = -1;
										int childId = 0;
										if (child != null)
										{
											data.ChipModel childModel = child.GetModel();
											childSeb = childModel.seb_;
											childId = childModel.id_;
											frame = child.GetFrame();
											// drawCounter_ / 10 % 2 == 0 holds for counts 0-9,
											// fails for 10-19, and so on. A flagged building
											// therefore alternates between its frame and the next
											// one every 10 counts.
											if (childModel.Check(FLAG_EXPL_BUILD) && drawCounter_ / 10 % 2 == 0)
											{
												frame++;
											}
										}
										else
										{
											if (slot[1] == -1)
											{
												continue;
											}
											// The placeholder frame is slot[1] - 1 in seb 3, so a
											// slot[1] of 1 maps to frame 0. While frmGame_.state_
											// is 8, certain slots move 4 frames on, and 8 during
											// the blink phase: slots 1 or 2 if the model at
											// buildNo_ has flag 67108864, otherwise slots 3 or 4.
											// A slot[1] of 2 thus gives frame 1, 5 or 9.
											frame = slot[1] - 1;
											childSeb = 3;
											if (frmGame_.state_ == 8)
											{
												if (chipModels_[frmGame_.buildNo_].Check(67108864))
												{
													if (slot[1] == 1 || slot[1] == 2)
													{
														frame += 4;
														if (drawCounter_ / 10 % 2 == 0)
														{
															frame += 4;
														}
													}
												}
												else if (slot[1] == 3 || slot[1] == 4)
												{
													frame += 4;
													if (drawCounter_ / 10 % 2 == 0)
													{
														frame += 4;
													}
												}
											}
										}
										int childX = obj[5] + slot[6];
										int childY = obj[6] + slot[7];
										resChip_.seb[childSeb].DrawFrame(g, (float)childX, (float)childY, resChip_.img, frame, 0);
										// During the blink phase, in state 8 or 2, a placeholder
										// also draws sprite 2 of the same frame over the sprite 0
										// drawn just before.
										if (childSeb == 3)
										{
											bool blink = false;
											if (frmGame_.state_ == 8 && drawCounter_ / 10 % 2 == 0)
											{
												blink = true;
											}
											else if (frmGame_.state_ == 2 && drawCounter_ / 10 % 2 == 0)
											{
												blink = true;
											}
											if (blink)
											{
												resChip_.seb[childSeb].DrawFrame(g, (float)childX, (float)childY, resChip_.img, frame, 2);
											}
										}
										// Children with model id 87 or 88 get characters_ 56 or 64
										// drawn over their slot, 20 pixels across and 15 or 10
										// pixels down.
										if (childId == 87)
										{
											characters_[56].Draw(g, childX + 20, childY + 15, 2, 0);
										}
										else if (childId == 88)
										{
											characters_[64].Draw(g, childX + 20, childY + 10, 2, 0);
										}
									}
								}
							}
						}
						if (translucent || obj[13] > 0)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					case GOBJTYPE_GAUGE:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// obj[1] packs max * 10000 + value, so 1000075 gives a maximum of 100 and
						// a value of 75. An obj[3] matching none of the four seb constants draws
						// nothing.
						int gaugeMax = obj[1] / 10000;
						int gaugeValue = obj[1] % 10000;
						if (obj[3] == RESCOM_SEB_GAUGE00)
						{
							DrawGauge00(g, obj[5], obj[6], gaugeValue, gaugeMax, obj[4]);
						}
						else if (obj[3] == RESCOM_SEB_GAUGE01)
						{
							DrawGauge01(g, obj[5], obj[6], gaugeValue, gaugeMax, obj[4]);
						}
						else if (obj[3] == RESCOM_SEB_GAUGE01S)
						{
							DrawGauge01s(g, obj[5], obj[6], gaugeValue, gaugeMax, obj[4]);
						}
						else if (obj[3] == RESCOM_SEB_GAUGE03)
						{
							DrawGauge03(g, obj[5], obj[6], gaugeValue, gaugeMax, obj[4]);
						}
						break;
					}
					case GOBJTYPE_MAPCHIP_HIGHLIGHT:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						chipX = obj[1] % 100;
						chipY = obj[1] % 10000 / 100;
						modelNo = obj[1] / 10000;
						if (!drawOutline)
						{
							// The highlight uses mode 1 with full alpha and obj[13] as the third
							// value, whatever the dark flag says.
							g.SetRenderMode(1, 255, obj[13]);
						}
						DrawZSortSprites(g, resChip_, obj);
						if (!drawOutline)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_VEHICLE:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						human = null;
						// obj[1] is range-checked here. An out-of-range index, or a human with no
						// vehicle, still draws the vehicle itself, only without a rider.
						if (obj[1] >= 0 && obj[1] < humans_.Size())
						{
							human = humans_.ElementAt(obj[1]);
						}
						data.VehicleData vehicle = null;
						if (human != null)
						{
							vehicle = human.GetVehicle();
						}
						// Vehicle flag 32 draws the rider before the vehicle, so the vehicle
						// covers it; without the flag the rider is drawn after and covers the
						// vehicle. The rider's seb is sebHuman_ offset by the human's dir_, and a
						// sebHuman_ of -1 means no rider.
						if (vehicle != null && vehicle.Check(32) && vehicle.sebHuman_ != -1 && human != null)
						{
							human.DrawHumanScale(g, obj[5], obj[6], vehicle.sebHuman_ + human.dir_, obj[4]);
						}
						DrawVehicle(g, obj[5], obj[6], obj[3], obj[4]);
						if (vehicle != null && !vehicle.Check(32) && vehicle.sebHuman_ != -1 && human != null)
						{
							human.DrawHumanScale(g, obj[5], obj[6], vehicle.sebHuman_ + human.dir_, obj[4]);
						}
						break;
					}
					case GOBJTYPE_TIME:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						DrawTimeImage(g, (long)obj[4], obj[5], obj[6], 2, obj[3]);
						break;
					case GOBJTYPE_USE_BUILDING:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						chipX = obj[1] % 100;
						chipY = obj[1] % 10000 / 100;
						// Only x and y are unpacked. The building at that map cell goes to
						// DrawVisitAnim with waku true, so its whole back frame is drawn.
						game.Building building = scene_.GetCenterMap().mapchips_[chipY][chipX].GetBuilding();
						DrawVisitAnim(g, obj[5], obj[6], building, true);
						break;
					}
					case GOBJTYPE_BG:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						resStageBG_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resStageBG_.img, obj[4], obj[12]);
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_STAGE_HUMAN:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						game.StageHuman stageHuman = battleHumans_.ElementAt(obj[1]);
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						// The stage human is lifted by z_, truncated to int, and drawn at its own
						// scale.
						stageHuman.DrawHumanScale(g, obj[5], obj[6] - (int)stageHuman.z_, obj[3], obj[4], stageHuman.GetScale(true), false, true);
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					case GOBJTYPE_SOZAI:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						if (obj[12] != -1)
						{
							DrawSebScale2(g, (float)obj[5], (float)obj[6], resCom_.seb[obj[3]], obj[4], obj[12], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null);
						}
						else
						{
							DrawSebScale2(g, (float)obj[5], (float)obj[6], resCom_.seb[obj[3]], obj[4], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null, (int[])null);
						}
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_SHADOW:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						game.StageHuman stageHuman = battleHumans_.ElementAt(obj[1]);
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						// The shadow takes its scale and frame from the stage human's character
						// rather than from the entry.
						DrawBattleCharacter(g, obj[5], obj[6], obj[3], obj[4], 0, -1, stageHuman.GetCharacter().GetScale(), stageHuman.GetCharacter().GetShadowFrame(), null, null);
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					case GOBJTYPE_NUM:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// obj[3] names the number seb, obj[4] is the value shown, and obj[1] is
						// passed as the last argument.
						DrawNumImage(g, obj[3], string.Empty, (long)obj[4], string.Empty, obj[5], obj[6], 0, obj[1]);
						break;
					case GOBJTYPE_STAGE_OBJ:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(1, obj[13], 255 - obj[13]);
						}
						if (obj[12] == -1)
						{
							resStageObj_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resStageObj_.img, obj[4], -1);
						}
						else
						{
							resStageObj_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resStageObj_.img, obj[4], obj[12]);
						}
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_CHIPMODEL:
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						// Always draws sprite by sprite, whatever obj[12] holds.
						DrawZSortSprites(g, resChip_, obj);
						if (translucent)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					case GOBJTYPE_GAUGE_KYODAIKA:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						int barColor = 0;
						// obj[4] picks the fill colour: 1 yellow, 2 light blue, 3 orange, 4 green,
						// 5 dark grey, and anything else white.
						if (obj[4] == 1)
						{
							barColor = Graphics.GetColorOfRGB(254, 252, 23);
						}
						else if (obj[4] == 2)
						{
							barColor = Graphics.GetColorOfRGB(98, 229, 255);
						}
						else if (obj[4] == 4)
						{
							barColor = Graphics.GetColorOfRGB(128, 255, 98);
						}
						else if (obj[4] == 3)
						{
							barColor = Graphics.GetColorOfRGB(255, 128, 71);
						}
						else if (obj[4] == 5)
						{
							barColor = Graphics.GetColorOfRGB(70, 70, 70);
						}
						else
						{
							barColor = Graphics.GetColorOfRGB(255, 255, 255);
						}
						int barValue = obj[1];
						int barMax = obj[3];
						// The bar is 122 by 12 pixels and centred on x by starting 61 pixels to
						// its left. obj[1] is the value and obj[3] the maximum; a pale yellow and
						// a grey fill the other two colour arguments.
						DrawFillGaugeBar(g, obj[5] - 61, obj[6], 122, 12, (long)barValue, (long)barMax, Graphics.GetColorOfRGB(255, 255, 210), barColor, Graphics.GetColorOfRGB(168, 168, 168));
						break;
					}
					case GOBJTYPE_TIME_ATO:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						DrawTimeImage(g, (long)obj[4], obj[5], obj[6], 2, true);
						break;
					case GOBJTYPE_VEHICLE_SHADOW:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						resBody_.seb[RESBODY_SEB_SHADOW].DrawFrame(g, (float)obj[5], (float)obj[6], resBody_.img, 0, -1);
						break;
					case GOBJTYPE_CHARACTER:
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						characters_[obj[1]].Draw(g, obj[5], obj[6], obj[3], obj[4]);
						break;
					case GOBJTYPE_STAGE_TAIHOU:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						modelNo = obj[1];
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(1, obj[13], 255 - obj[13]);
						}
						// This is the same turn as GOBJTYPE_NO_CLIP_MAPCHIP, but by a fixed 180 degrees and with no
						// building lookup, since obj[1] holds the model number directly.
						if (modelNo == 56 && obj[12] == 2)
						{
							int[] pivot = resChip_.seb[obj[3]].GetSprite(0, 3);
							bririlin.unity.ui.Matrix savedMatrix = g.GetMatrix(null);
							try
							{
								int pivotX = obj[5] + pivot[6];
								int pivotY = obj[6] + pivot[7];
								bririlin.unity.ui.Matrix matrix = new bririlin.unity.ui.Matrix();
								matrix.PostRotate(180f, (float)pivotX, (float)pivotY);
								g.SetMatrix(matrix);
								resChip_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
							}
							finally
							{
								g.SetMatrix(savedMatrix);
							}
						}
						else if (obj[12] == -1)
						{
							DrawZSortSprites(g, resChip_, obj);
						}
						else
						{
							resChip_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChip_.img, obj[4], obj[12]);
						}
						if (translucent || obj[13] > 0)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					case GOBJTYPE_MAPCHIP_SCALE:
						if (obj[12] == -1)
						{
							// Drawn 20 pixels right of obj[5], with obj[14] passed to
							// DrawSebScale2.
							DrawSebScale2(g, (float)(obj[5] + 20), (float)obj[6], resChip_.seb[obj[3]], obj[4], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null, (int[])null);
						}
						else
						{
							DrawSebScale2(g, (float)(obj[5] + 20), (float)obj[6], resChip_.seb[obj[3]], obj[4], obj[12], obj[14], (java.util.Vector<bririlin.unity.ui.Matrix>)null);
						}
						break;
					case GOBJTYPE_POWER_GAUGE:
					{
						game.StageHuman stageHuman = battleHumans_.ElementAt(obj[1]);
						// When the gauge reaches GetSpeedPowerFrameLimit, a pulsing halo is drawn
						// first. pulse cycles through 1, 2 and 3, changing every 3 counts of
						// drawCounter_, and widens the 12-pixel circle by pulse on each side. Its
						// alpha comes from Easing(128, 32, 3, pulse, 0) in mode 1.
						if (stageHuman.powerGauge_ >= stageHuman.GetSpeedPowerFrameLimit())
						{
							int pulse = drawCounter_ / 3 % 3 + 1;
							int alpha = Graph.Easing(128, 32, 3, pulse, 0);
							g.SetRenderMode(1, alpha, 255 - alpha);
							g.SetColor(255, 255, 255);
							g.FillArc((float)(obj[5] - pulse), (float)(obj[6] - pulse), (float)(12 + pulse * 2), (float)(12 + pulse * 2), 0f, 360f);
							g.SetRenderMode(0, 255, 0);
						}
						// A white 12-pixel disc with a 10-pixel dark disc inside forms the ring
						// that the arc below fills.
						g.SetColor(COLOR_WHITE);
						g.FillArc((float)obj[5], (float)obj[6], 12f, 12f, 0f, 360f);
						g.SetColor(Graphics.GetColorOfRGB(99, 97, 66));
						g.FillArc((float)(obj[5] + 1), (float)(obj[6] + 1), 10f, 10f, 0f, 360f);
						int startAngle = 0;
						// The arc sweeps in proportion to the gauge, with integer division: 29 of
						// a limit of 120 gives 87 degrees. At or past the limit it reaches 360 or
						// more.
						int sweepAngle = stageHuman.powerGauge_ * 360 / stageHuman.GetSpeedPowerFrameLimit();
						// Blue means at or past the limit, red means below GetPowerGaugeSubValue,
						// and green covers everything in between.
						if (stageHuman.powerGauge_ >= stageHuman.GetSpeedPowerFrameLimit())
						{
							g.SetColor(0, 126, 255);
						}
						else if (stageHuman.powerGauge_ < stageHuman.GetPowerGaugeSubValue())
						{
							g.SetColor(COLOR_RED);
						}
						else
						{
							g.SetColor(0, 247, 7);
						}
						g.FillArc((float)(obj[5] + 1), (float)(obj[6] + 1), 10f, 10f, (float)startAngle, (float)sweepAngle);
						// Labels from resStageObj_ are overlaid for skill effects 64 and 32
						// whenever GetSkillKouka returns any entries. Both labels draw at the same
						// spot.
						if (stageHuman.GetSkillKouka(64L).Size() > 0)
						{
							resStageObj_.seb[RESSTAGEOBJ_SEB_STR_ZENTAIKA1].DrawFrame(g, (float)(obj[5] + 6), (float)(obj[6] + 8), resStageObj_.img, 0, -1);
						}
						if (stageHuman.GetSkillKouka(32L).Size() > 0)
						{
							resStageObj_.seb[RESSTAGEOBJ_SEB_STR_NOUSATSU1].DrawFrame(g, (float)(obj[5] + 6), (float)(obj[6] + 8), resStageObj_.img, 0, -1);
						}
						break;
					}
					case GOBJTYPE_GAUGE_STAGE:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						// Here obj[1] holds the value and obj[3] the maximum directly, not the
						// packed form that GOBJTYPE_GAUGE uses.
						int gaugeValue = obj[1];
						int gaugeMax = obj[3];
						DrawGauge00(g, obj[5], obj[6], gaugeValue, gaugeMax, obj[4]);
						break;
					}
					case GOBJTYPE_CHIP_BG:
					{
						if (!BitUtil.Check(typeBits, 1 << type))
						{
							break;
						}
						chipX = obj[1] % 100;
						chipY = obj[1] % 10000 / 100;
						modelNo = obj[1] / 10000;
						if (translucent)
						{
							g.SetRenderMode(0, obj[13], 0);
						}
						else if (obj[13] > 0)
						{
							g.SetRenderMode(1, obj[13], 255 - obj[13]);
						}
						if (obj[12] == -1)
						{
							DrawZSortSprites(g, resChipBg_, obj);
						}
						else
						{
							bool drawChip = true;
							if (drawChip)
							{
								resChipBg_.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], resChipBg_.img, obj[4], obj[12]);
							}
						}
						if (translucent || obj[13] > 0)
						{
							g.SetRenderMode(0, 255, 0);
						}
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// The packed x and y are recomputed from obj[1] for the log line. The
					// tab-separated detail is written only when Config.PRINT is set.
					chipX = obj[1] % 100;
					chipY = obj[1] % 10000 / 100;
					global::bririlin.unity.util.Log.Info(ex);
					bool print = Config.PRINT;
					if (print)
					{
						global::bririlin.unity.util.Log.Info(string.Concat(new object[]
						{
							"@\t",
							type,
							"\t\t",
							chipX,
							"\t",
							chipY,
							"\t",
							obj[3],
							"\t",
							obj[4],
							"\t",
							obj[12]
						}), null);
					}
				}
			}
		}

		/// <summary>
		/// Draws frame obj[4] of seb obj[3] one sprite at a time, skipping any sprite whose element
		/// 1 is negative. The loop runs over the frame's sprite count, so an empty frame draws
		/// nothing.
		/// </summary>
		private void DrawZSortSprites(bririlin.unity.ui.Graphics g, bririlin.unity.ui.ResourceManager res, int[] obj)
		{
			int[][] sprites = res.seb[obj[3]].GetSprites(obj[4]);
			for (int i = 0; i < sprites.Length; i++)
			{
				if (sprites[i][1] < 0)
				{
					continue;
				}
				res.seb[obj[3]].DrawFrame(g, (float)obj[5], (float)obj[6], res.img, obj[4], i);
			}
		}

		/// <summary>
		/// Paints a building's visit panel. A resident in STATE_WORK with no goods switches to visit
		/// anime entry 4 instead of the model's own.
		/// </summary>
		public void DrawVisitAnim(bririlin.unity.ui.Graphics g, int x, int y, game.Building building, bool waku)
		{
			data.ChipModel model = building.GetModel();
			int residentAnime = 4;
			data.VisitAnimeData visitAnimeData = visitAnimeData_[model.visitAnime_];
			if (building.resident_ != null && building.resident_.state_ == game.Human.STATE_WORK && building.syouhin_.Size() <= 0)
			{
				visitAnimeData = visitAnimeData_[residentAnime];
			}
			int sebBack = visitAnimeData.sebBack_;
			int sebObject = visitAnimeData.sebObject_;
			int sebHuman = visitAnimeData.sebHuman_;
			// With waku true the back seb is drawn with sprite -1; with false only sprite 4 of
			// frame 0 is drawn.
			if (waku)
			{
				resGame_.seb[sebBack].DrawFrame(g, (float)x, (float)y, resGame_.img, 0, -1);
			}
			else
			{
				resGame_.seb[sebBack].DrawFrame(g, (float)x, (float)y, resGame_.img, 0, 4);
			}
			// Sprite 4 of frame 0 in the back seb sets the area every figure is drawn into.
			// Elements 6 and 7 offset it from x and y, and elements 4 and 5 give its width and
			// height.
			int[] sprite = resGame_.seb[sebBack].GetSprite(0, 4);
			int areaX = x + sprite[6];
			int areaY = y + sprite[7];
			int areaWidth = sprite[4];
			int areaHeight = sprite[5];
			// A sebObject of -1 leaves just the back, with no figures and no goods icon.
			if (sebObject != -1)
			{
				int maxFrame = resGame_.seb[sebObject].GetMaxFrame();
				// A resident in STATE_WORK with no goods is the only figure. Otherwise a pass with no
				// human runs first, then one for every visiting human whose type_ is not TYPE_RESIDENT, then
				// one for the resident if it is in STATE_WORK.
				if (building.resident_ != null && building.resident_.state_ == game.Human.STATE_WORK && building.syouhin_.Size() == 0)
				{
					// Every pass shares the same area, sebs and maxFrame; only the human passed in
					// differs.
					this.DrawVisitAnim(g, x, y, visitAnimeData, sebObject, sebHuman, maxFrame, building.resident_, building, areaX, areaY, areaWidth, areaHeight);
				}
				else
				{
					this.DrawVisitAnim(g, x, y, visitAnimeData, sebObject, sebHuman, maxFrame, null, building, areaX, areaY, areaWidth, areaHeight);
					if (building.humans_.Size() > 0)
					{
						for (int i = 0; i < building.humans_.Size(); i++)
						{
							game.Human human = building.humans_.ElementAt(i);
							if (human.type_ != game.Human.TYPE_RESIDENT)
							{
								this.DrawVisitAnim(g, x, y, visitAnimeData, sebObject, sebHuman, maxFrame, human, building, areaX, areaY, areaWidth, areaHeight);
							}
						}
					}
					if (building.resident_ != null && building.resident_.state_ == game.Human.STATE_WORK)
					{
						this.DrawVisitAnim(g, x, y, visitAnimeData, sebObject, sebHuman, maxFrame, building.resident_, building, areaX, areaY, areaWidth, areaHeight);
					}
					// Only the first goods item is shown, as an icon at x - 9, y - 37, with 100
					// passed as the DrawSebScale2 value.
					if (building.syouhin_.Size() > 0)
					{
						game.SyouhinObject syouhinObject = building.syouhin_.FirstElement();
						DrawSebScale2(g, (float)(x - 1 - 8), (float)(y - 16 - 5 - 16), resCom_.seb[RESCOM_SEB_ICON_SYOUHIN0_MINI], syouhinObject.GetSyouhinData().icon_, 0, 100, (java.util.Vector<bririlin.unity.ui.Matrix>)null);
					}
				}
			}
		}
	}
}
