/*
 * Town screen form: holds the camera, the chip being placed and the ground offscreen reset flag,
 * picks up lying drops, and builds the town's draw list. MakeZSortZimen clears z-list
 * ZLIST_NORMAL, adds chips, buildings with their goods balloons, walking humans and drops through
 * AddObject, then sorts it. Program calls it after loading and again after time passes. Depth
 * comes from GetDepth, so the lower an object stands on the map the nearer it sorts.
 * TouchDropObject turns drops into money, research points or stock and takes them off their map.
 */
using System;
using java.util;
using bririlin.unity.form;
using game;
using main;

namespace form
{
	/**
	 * 町の画面
	 */
	public class GameForm : FormBase
	{
		public const int ID = main.AppData.FORMID_GAME;
		public const int STATE_NORMAL = 0;

		public int state_ = STATE_NORMAL;
		/** 置こうとしているChipModel */
		public int buildNo_ = 0;
		/** カメラ (左上のドット座標) */
		public int camX_ = 0;
		public int camY_ = 0;
		/** 地面のオフスクリーンを描き直す */
		public bool offscreenReset_ = true;

		public GameForm() : base(ID)
		{
		}

		public int GetGameWidth()
		{
			return surface.GameView.GetInstance().GetGameWidth();
		}

		public int GetGameHeight()
		{
			return surface.GameView.GetInstance().GetGameHeight();
		}

		public void ResetOffscreen()
		{
			offscreenReset_ = true;
		}

		/** Picks up the drops still lying: money, research points or material stock */
		public void TouchDropObject(Vector<DropObject> drops)
		{
			AppData app = AppData.GetInstance();
			for (int i = 0; i < drops.Size(); i++)
			{
				DropObject drop = drops.ElementAt(i);
				// A drop is taken only while its state_ is 0; it is set to 1 once taken.
				if (drop.state_ != 0)
				{
					continue;
				}
				// sozaiId_ -1 marks money: num_ is added and a money effect row is queued at the
				// drop's map position.
				if (drop.sozaiId_ == -1)
				{
					app.AddMoney(drop.num_);
					app.effect_.AddElement(new int[] { AppData.EFF_MONEY, 0, 0, drop.x_, drop.y_, drop.num_ });
				}
				else if (app.sozaiData_[drop.sozaiId_].type_ == 3)
				{
					// Type 3 materials become research points capped at GetResearchPointMax(),
					// e.g. 95 + 10 with a max of 100 gives 100; they add no stock.
					app.researchPoint_.Set(Math.Min(app.researchPoint_.Get() + drop.num_, app.GetResearchPointMax()));
				}
				else
				{
					// Any other material goes to stock.
					app.sozaiData_[drop.sozaiId_].AddStock(drop.num_);
				}
				drop.state_ = 1;
				// Removed from its own map's list, so the next MakeZSortZimen no longer draws it.
				drop.map_.drops_.RemoveElement(drop);
			}
		}

		/**
		 * Fills z-list ZLIST_NORMAL from the town (map chips, buildings, humans out walking, drops,
		 * balloons over finished goods) at screen positions and sorts it far to near
		 */
		public void MakeZSortZimen()
		{
			AppData app = AppData.GetInstance();
			Map map = app.scene_.GetCenterMap();
			int cs = Map.CHIP_SIZE;
			// 平らな地面はいちばん奥
			int ground = (map.height_ + 1) * cs * AppData.ZSCALE;
			// Cleared first so that repeated calls do not pile up duplicate entries.
			app.ClearGameObject(AppData.ZLIST_NORMAL);
			for (int yi = 0; yi < map.height_; yi++)
			{
				for (int xi = 0; xi < map.width_; xi++)
				{
					data.ChipModel model = map.mapchips_[yi][xi].GetModel();
					// Empty cells and cells under a building are skipped; the building adds its
					// own entry below.
					if (model == null || map.mapchips_[yi][xi].GetBuilding() != null)
					{
						continue;
					}
					// Chips taller than one level sort by their bottom edge, like buildings.
					int depth = model.GetHeightNum() > 1 ? GetDepth(map, (yi + 1) * cs) : ground;
					// The id packs model, row and column: model 12 at yi 3, xi 7 gives 120307;
					// this stays readable only while xi and yi are below 100.
					AddObject(AppData.GOBJTYPE_MAPCHIP, model.id_ * 10000 + yi * 100 + xi, depth, model.seb_, model.frame_, xi * cs, yi * cs);
				}
			}
			for (int i = 0; i < map.buildings_.Size(); i++)
			{
				Building b = map.buildings_.ElementAt(i);
				data.ChipModel model = b.GetModel();
				int type = b.IsConstructing() ? AppData.GOBJTYPE_CONSTRUCT_MODEL : AppData.GOBJTYPE_NO_CLIP_MAPCHIP;
				int depth = GetDepth(map, (b.yi_ + 1) * cs);
				AddObject(type, model.id_ * 10000 + b.yi_ * 100 + b.xi_, depth, model.seb_, b.GetFrame(), b.xi_ * cs, b.yi_ * cs);
				// Only the first goods on the shelf is checked; the balloon shows when its state_
				// is 1.
				if (b.syouhin_.Size() > 0 && b.syouhin_.FirstElement().state_ == 1)
				{
					// Depth one less than the building's puts the balloon just in front of it; the
					// id is the building's index and x is the chip's centre.
					AddObject(AppData.GOBJTYPE_FUKIDASHI, i, depth - 1, 0, (int)FUKI.SYOUHIN, b.xi_ * cs + cs / 2, b.yi_ * cs);
				}
			}
			for (int i = 0; i < app.humans_.Size(); i++)
			{
				Human human = app.humans_.ElementAt(i);
				// Humans at work are not drawn on the map.
				if (human.state_ == Human.STATE_WORK)
				{
					continue;
				}
				// The seb slot carries the human's direction; humans use dot positions directly.
				AddObject(AppData.GOBJTYPE_HUMAN, i, GetDepth(map, human.y_), human.dir_, 0, human.x_, human.y_);
			}
			for (int i = 0; i < map.drops_.Size(); i++)
			{
				DropObject drop = map.drops_.ElementAt(i);
				// Money uses the money icon seb at frame 0; a material uses the material icon seb
				// at its icon_ frame.
				int icon = drop.sozaiId_ == -1 ? 0 : app.sozaiData_[drop.sozaiId_].icon_;
				int seb = drop.sozaiId_ == -1 ? AppData.RESCOM_SEB_ICON_MONEY : AppData.RESCOM_SEB_ICON_SOZAI0;
				AddObject(AppData.GOBJTYPE_SOZAI, i, GetDepth(map, drop.y_), seb, icon, drop.x_, drop.y_);
			}
			app.ZSortGameObject(AppData.ZLIST_NORMAL);
		}

		/** 奥行き: the lower on the map, the nearer (smaller) */
		private int GetDepth(Map map, int y)
		{
			// Depth runs from height_ * cs * ZSCALE at the map top (y 0) down to 0 at the bottom
			// edge (y = height_ * cs).
			return (map.height_ * Map.CHIP_SIZE - y) * AppData.ZSCALE;
		}

		/** One z-entry at map position x, y (drawn relative to the camera), all sprites, opaque, 100% */
		private void AddObject(int type, int id, int depth, int seb, int frame, int x, int y)
		{
			int[] obj = AppData.GetInstance().AddGameObject(AppData.ZLIST_NORMAL);
			obj[AppData.GOBJP_TYPE] = type;
			obj[AppData.GOBJP_ID] = id;
			obj[AppData.GOBJP_DEPTH] = depth;
			obj[AppData.GOBJP_SEB] = seb;
			obj[AppData.GOBJP_FRAME] = frame;
			// The camera is subtracted here, so the list holds screen positions and must be
			// rebuilt when the camera moves.
			obj[AppData.GOBJP_X] = x - camX_;
			obj[AppData.GOBJP_Y] = y - camY_;
			obj[AppData.GOBJP_FLAG] = 0;
			obj[AppData.GOBJP_LAYER] = -1;
			obj[AppData.GOBJP_ALPHA] = 0;
			obj[AppData.GOBJP_SCALE] = 100;
		}
	}
}
