/*
 * Query, formatting and drawing helpers of AppData. The window-drawing methods paint a frame and
 * return the next slot of the shared _srect ring, so a returned array is reused after
 * _srect.Length further window draws. The list builders scan a master table, humans_ or the town
 * map, skip null entries and return a new vector. The calendar getters read fields of
 * GetTimeMillis, which is the clock plus the save's offset, in the zone from GetTimeZone. The
 * battle score helpers sum battleBonusLog_ entries and a clear-time share.
 */
namespace main
{
    using System;
    using bririlin.common;
    using bririlin.common.cfg;
    using bririlin.unity.ui;
    using bririlin.unity.util;
    using data;
    using game;
    using surface;

    public partial class AppData : SaveRecorder
    {
        /// <summary>
        /// Draws the outer box with render mode 1 (arguments 128 and 127), then three boxes inset
        /// one pixel from the top-left in mode 0, with widths shrinking by 2, 3 and 4. On a weak
        /// draw device, a single FillRect2 call with the outer edge colour and the background
        /// replaces all four layers.
        /// </summary>
        public int[] DrawWindow03(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2,
                                int edge_color3, int color_back)
        {
            if (!IsWeakDrawDevice())
            {
                g.SetRenderMode(1, 128, 127);
                DrawBox(g, x, y, w, h, edge_color1);
                g.SetRenderMode(0, 255, 0);
                DrawBox(g, x + 1f, y + 1f, w - 2f, h - 2f, edge_color2);
                DrawBox(g, x + 1f, y + 1f, w - 3f, h - 3f, edge_color3);
                DrawBox(g, x + 1f, y + 1f, w - 4f, h - 4f, color_back);
            }
            else
            {
                FillRect2(g, x, y, w, h, edge_color1, color_back);
            }
            // Stores the drawn bounds in the current ring slot; the casts truncate toward zero,
            // e.g. x = 10.7 is stored as 10.
            _srect[_srectIndex][0] = (int) x;
            _srect[_srectIndex][1] = (int) y;
            _srect[_srectIndex][2] = (int) w;
            _srect[_srectIndex][3] = (int) h;
            int[] rect = _srect[_srectIndex];
            // Advances the ring index modulo its length, so with N slots the (N+1)th window drawn
            // overwrites the array returned by the first. Callers that keep a rect longer must
            // copy it.
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return rect;
        }

        /// <summary>
        /// Fills the interior inset by one pixel, then draws a one-pixel edge_color1 outline whose
        /// sides stop one pixel short of each corner. Single edge_color1 pixels are placed
        /// diagonally inside the corners, followed by a second edge_color2 ring one pixel further
        /// in. For w = 10, the top edge covers x+1 to x+8, leaving the corner columns x and x+9
        /// unpainted.
        /// </summary>
        public int[] DrawWindow04(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2,
                                int color_back, int alpha)
        {
            // Blending is switched on only for partial alpha, with mode 1 using alpha and its
            // complement, e.g. alpha 200 gives 200 and 55. Mode 0 is restored before the edges, so
            // only the fill uses the blend.
            if (alpha != 255)
            {
                g.SetRenderMode(1, alpha, 255 - alpha);
            }
            g.SetColor(color_back);
            g.FillRect(x + 1f, y + 1f, w - 2f, h - 2f);
            if (alpha != 255)
            {
                g.SetRenderMode(0, 255, 0);
            }
            g.SetColor(edge_color1);
            g.FillRect(x + 1f, y, w - 2f, 1f);
            g.FillRect(x + 1f, y + h - 1f, w - 2f, 1f);
            g.FillRect(x, y + 1f, 1f, h - 2f);
            g.FillRect(x + w - 1f, y + 1f, 1f, h - 2f);
            g.FillRect(x + 1f, y + 1f, 1f, 1f);
            g.FillRect(x + 1f, y + h - 2f, 1f, 1f);
            g.FillRect(x + w - 2f, y + 1f, 1f, 1f);
            g.FillRect(x + w - 2f, y + h - 2f, 1f, 1f);
            g.SetColor(edge_color2);
            // The edge_color2 lines are w - 4 pixels long, e.g. w = 10 gives a top line from x+2
            // to x+7.
            g.FillRect(x + 2f, y + 1f, (w - 3f) - 1f, 1f);
            g.FillRect(x + 2f, y + h - 2f, (w - 3f) - 1f, 1f);
            g.FillRect(x + 1f, y + 2f, 1f, (h - 3f) - 1f);
            g.FillRect(x + w - 2f, y + 2f, 1f, (h - 3f) - 1f);
            g.FillRect(x + 2f, y + 2f, 1f, 1f);
            g.FillRect(x + 2f, y + h - 3f, 1f, 1f);
            g.FillRect(x + w - 3f, y + 2f, 1f, 1f);
            g.FillRect(x + w - 3f, y + h - 3f, 1f, 1f);

            _srect[_srectIndex][0] = (int) x;
            _srect[_srectIndex][1] = (int) y;
            _srect[_srectIndex][2] = (int) w;
            _srect[_srectIndex][3] = (int) h;
            int[] rect = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return rect;
        }

        /// <summary>
        /// Same frame layout as DrawWindow04, but the interior is painted with DrawGradation
        /// between color_back_top and color_back_bottom instead of a flat fill.
        /// </summary>
        public int[] DrawWindow04a(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2,
                                        int color_back_top, int color_back_bottom, int alpha)
        {
            if (alpha != 255)
            {
                g.SetRenderMode(1, alpha, 255 - alpha);
            }
            DrawGradation(g, x + 1f, y + 1f, w - 2f, h - 2f, color_back_top, color_back_bottom);
            if (alpha != 255)
            {
                g.SetRenderMode(0, 255, 0);
            }
            g.SetColor(edge_color1);
            g.FillRect(x + 1f, y, w - 2f, 1f);
            g.FillRect(x + 1f, y + h - 1f, w - 2f, 1f);
            g.FillRect(x, y + 1f, 1f, h - 2f);
            g.FillRect(x + w - 1f, y + 1f, 1f, h - 2f);
            g.FillRect(x + 1f, y + 1f, 1f, 1f);
            g.FillRect(x + 1f, y + h - 2f, 1f, 1f);
            g.FillRect(x + w - 2f, y + 1f, 1f, 1f);
            g.FillRect(x + w - 2f, y + h - 2f, 1f, 1f);
            g.SetColor(edge_color2);
            // These edge_color2 lines are w - 3 pixels long, e.g. w = 10 gives a top line from x+2
            // to x+8.
            g.FillRect(x + 2f, y + 1f, w - 3f, 1f);
            g.FillRect(x + 2f, y + h - 2f, w - 3f, 1f);
            g.FillRect(x + 1f, y + 2f, 1f, h - 3f);
            g.FillRect(x + w - 2f, y + 2f, 1f, h - 3f);
            g.FillRect(x + 2f, y + 2f, 1f, 1f);
            g.FillRect(x + 2f, y + h - 3f, 1f, 1f);
            g.FillRect(x + w - 3f, y + 2f, 1f, 1f);
            g.FillRect(x + w - 3f, y + h - 3f, 1f, 1f);

            _srect[_srectIndex][0] = (int) x;
            _srect[_srectIndex][1] = (int) y;
            _srect[_srectIndex][2] = (int) w;
            _srect[_srectIndex][3] = (int) h;
            int[] rect = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return rect;
        }

        /// <summary>
        /// Single-outline variant with no edge_color2 ring. Weak draw devices get a flat
        /// color_back_bottom fill instead of the gradation, and alpha applies only to the fill.
        /// </summary>
        public int[] DrawWindow04b(Graphics g, float x, float y, float w, float h, int edge_color1, int color_back_top,
                                        int color_back_bottom, int alpha)
        {
            if (alpha != 255)
            {
                g.SetRenderMode(1, alpha, 255 - alpha);
            }
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 1f, y + 1f, w - 2f, h - 2f, color_back_top, color_back_bottom);
            }
            else
            {
                g.SetColor(color_back_bottom);
                g.FillRect(x + 1f, y + 1f, w - 2f, h - 2f);
            }
            if (alpha != 255)
            {
                g.SetRenderMode(0, 255, 0);
            }
            g.SetColor(edge_color1);
            g.FillRect(x + 1f, y, w - 2f, 1f);
            g.FillRect(x + 1f, y + h - 1f, w - 2f, 1f);
            g.FillRect(x, y + 1f, 1f, h - 2f);
            g.FillRect(x + w - 1f, y + 1f, 1f, h - 2f);
            g.FillRect(x + 1f, y + 1f, 1f, 1f);
            g.FillRect(x + 1f, y + h - 2f, 1f, 1f);
            g.FillRect(x + w - 2f, y + 1f, 1f, 1f);
            g.FillRect(x + w - 2f, y + h - 2f, 1f, 1f);

            _srect[_srectIndex][0] = (int) x;
            _srect[_srectIndex][1] = (int) y;
            _srect[_srectIndex][2] = (int) w;
            _srect[_srectIndex][3] = (int) h;
            int[] rect = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return rect;
        }

        /// <summary>
        /// Draws four nested DrawRect outlines and fills the innermost area, with no alpha
        /// handling. For w = 20 the outlines get widths 19, 17, 16 and 15, and the fill covers 15
        /// pixels from x+2. Weak draw devices fill flat with bottom_color instead of calling
        /// DrawGradation.
        /// </summary>
        public int[] DrawWindow05(Graphics g, float x, float y, float w, float h, int edge_color1, int edge_color2,
                                int edge_color3, int edge_color4, int top_color, int bottom_color)
        {
            DrawRect(g, x, y, w - 1f, h - 1f, edge_color1);
            DrawRect(g, x + 1f, y + 1f, w - 3f, h - 3f, edge_color2);
            DrawRect(g, x + 1f, y + 1f, w - 4f, h - 4f, edge_color3);
            DrawRect(g, x + 2f, y + 2f, w - 5f, h - 5f, edge_color4);
            if (!IsWeakDrawDevice())
            {
                DrawGradation(g, x + 2f, y + 2f, w - 5f, h - 5f, top_color, bottom_color, 0f);
            }
            else
            {
                g.SetColor(bottom_color);
                g.FillRect(x + 2f, y + 2f, w - 5f, h - 5f);
            }
            _srect[_srectIndex][0] = (int) x;
            _srect[_srectIndex][1] = (int) y;
            _srect[_srectIndex][2] = (int) w;
            _srect[_srectIndex][3] = (int) h;
            int[] rect = _srect[_srectIndex];
            _srectIndex = (_srectIndex + 1) % _srect.Length;
            return rect;
        }

        /// <summary>
        /// Returns the materials whose type_ is 4, in table order. The overloads below narrow this
        /// further by hatakeType_, and the ChipModel overload also requires state_ 1.
        /// </summary>
        public java.util.Vector<data.SozaiData> GetSozaiList()
        {
            java.util.Vector<data.SozaiData> list = new java.util.Vector<data.SozaiData>();
            for (int i = 0; i < this.sozaiData_.Length; i++)
            {
                if (this.sozaiData_[i] == null)
                {
                    continue;
                }
                if (this.sozaiData_[i].type_ != 4)
                {
                    continue;
                }
                list.AddElement(this.sozaiData_[i]);
            }
            return list;
        }

        public java.util.Vector<data.SozaiData> GetSozaiList(int hatake_type)
        {
            java.util.Vector<data.SozaiData> list = new java.util.Vector<data.SozaiData>();

            for (int i = 0; i < this.sozaiData_.Length; i++)
            {
                if (this.sozaiData_[i] == null)
                {
                    continue;
                }
                if (this.sozaiData_[i].type_ != 4)
                {
                    continue;
                }
                if (this.sozaiData_[i].hatakeType_ != hatake_type)
                {
                    continue;
                }
                list.AddElement(this.sozaiData_[i]);
            }
            return list;
        }

        /// <summary>
        /// Matches against the model's hatakeType_ and keeps only materials whose state_ is 1.
        /// </summary>
        public java.util.Vector<data.SozaiData> GetSozaiList(data.ChipModel model)
        {
            java.util.Vector<data.SozaiData> list = new java.util.Vector<data.SozaiData>();

            for (int i = 0; i < this.sozaiData_.Length; i++)
            {
                if (this.sozaiData_[i] == null)
                {
                    continue;
                }
                if (this.sozaiData_[i].type_ != 4)
                {
                    continue;
                }
                if (this.sozaiData_[i].hatakeType_ != model.hatakeType_)
                {
                    continue;
                }
                if (this.sozaiData_[i].state_ != 1)
                {
                    continue;
                }
                list.AddElement(this.sozaiData_[i]);
            }
            return list;
        }

        /// <summary>
        /// Lists every non-null product with state_ 1. In-stock products come first and the rest
        /// follow, each group in table order. For example, a table ordered A(out), B(in), C(out),
        /// D(in) ends as B, D, A, C.
        /// </summary>
        public java.util.Vector<data.SyouhinData> GetSyouhinList()
        {
            java.util.Vector<data.SyouhinData> list = new java.util.Vector<data.SyouhinData>();

            for (int i = 0; i < this.syouhinData_.Length; i++)
            {
                if (this.syouhinData_[i] == null)
                {
                    continue;
                }
                if (this.syouhinData_[i].state_ != 1)
                {
                    continue;
                }
                // A product counts as in stock when every material it lists has GetStock() above
                // zero, so a product with an empty sozai_ counts as in stock.
                bool inStock = true;
                for (int idx = 0; idx < this.syouhinData_[i].sozai_.Length; idx++)
                {
                    // sozai_ holds indexes into sozaiData_.
                    data.SozaiData sozai = this.sozaiData_[this.syouhinData_[i].sozai_[idx]];
                    if (sozai.GetStock() <= 0)
                    {
                        inStock = false;
                        break;
                    }
                }
                if (inStock)
                {
                    bool inserted = false;
                    // Inserts before the first already-listed product that has a material out of
                    // stock. Because all in-stock products sit ahead of those, this places the new
                    // one after the earlier in-stock ones.
                    for (int j = 0; j < list.Size(); j++)
                    {
                        data.SyouhinData listed = list.ElementAt(j);
                        for (int k = 0; k < listed.sozai_.Length; k++)
                        {
                            data.SozaiData sozai = this.sozaiData_[listed.sozai_[k]];
                            if (sozai.GetStock() <= 0)
                            {
                                list.InsertElementAt(this.syouhinData_[i], j);
                                inserted = true;
                                break;
                            }
                        }
                        if (inserted)
                        {
                            break;
                        }
                    }
                    if (!inserted)
                    {
                        list.AddElement(this.syouhinData_[i]);
                    }
                }
                else
                {
                    list.AddElement(this.syouhinData_[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// Sums the model price of each town-map building on a lot that passes CheckLot and whose
        /// model passes Check(1024). Each non-null child is added too, without a lot or flag check
        /// of its own. The sum is kept in an int.
        /// </summary>
        public int GetTotalBuildingCost()
        {
            int total = 0;
            Map map = this.scene_.GetTownMap();
            for (int i = 0; i < map.buildings_.Size(); i++)
            {
                Building building = map.buildings_.ElementAt(i);
                if (!map.CheckLot(building.xi_, building.yi_))
                {
                    continue;
                }
                data.ChipModel model = building.GetModel();
                if (!model.Check(1024))
                {
                    continue;
                }
                total += model.GetPrice();
                if (building.children_ == null)
                {
                    continue;
                }
                for (int j = 0; j < building.children_.Length; j++)
                {
                    if (building.children_[j] == null)
                    {
                        continue;
                    }
                    total += building.children_[j].GetModel().GetPrice();
                }
            }
            return total;
        }

        /// <summary>
        /// Counts the non-null products with state_ 1, the same filter GetSyouhinList applies
        /// before its stock ordering.
        /// </summary>
        public int GetSyouhinFindNum()
        {
            int count = 0;
            for (int i = 0; i < this.syouhinData_.Length; i++)
            {
                if (this.syouhinData_[i] == null)
                {
                    continue;
                }
                if (this.syouhinData_[i].state_ != 1)
                {
                    continue;
                }
                count++;
            }
            return count;
        }

        /// <summary>
        /// Returns humans of type TYPE_CUSTOMER for which BitUtil.Check(flag_, 8) is false, in
        /// humans_ order.
        /// </summary>
        public java.util.Vector<Human> GetCustomerList()
        {
            java.util.Vector<Human> list = new java.util.Vector<Human>();
            for (int i = 0; i < this.humans_.Size(); i++)
            {
                Human human = this.humans_.ElementAt(i);
                if (human.type_ != Human.TYPE_CUSTOMER)
                {
                    continue;
                }
                if (bririlin.unity.util.BitUtil.Check(human.flag_, 8))
                {
                    continue;
                }
                list.AddElement(human);
            }
            return list;
        }

        /// <summary>
        /// Passing -1 disables the syumi_ filter, so this returns every human with a non-null
        /// friend_ of any type whose flag check is false.
        /// </summary>
        public java.util.Vector<Human> GetVisitFriendList()
        {
            return this.GetVisitFriendList(-1);
        }

        public java.util.Vector<Human> GetVisitFriendList(int syumi)
        {
            java.util.Vector<Human> list = new java.util.Vector<Human>();
            for (int i = 0; i < this.humans_.Size(); i++)
            {
                Human human = this.humans_.ElementAt(i);
                if (human.friend_ == null)
                {
                    continue;
                }
                if (bririlin.unity.util.BitUtil.Check(human.flag_, 8))
                {
                    continue;
                }
                if (syumi != -1 && human.syumi_ != syumi)
                {
                    continue;
                }
                list.AddElement(human);
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetVisitFriendList but limited to TYPE_CUSTOMER; -1 again matches any
        /// syumi_.
        /// </summary>
        public java.util.Vector<Human> GetVisitFriendCustomerList(int syumi)
        {
            java.util.Vector<Human> list = new java.util.Vector<Human>();
            for (int i = 0; i < this.humans_.Size(); i++)
            {
                Human human = this.humans_.ElementAt(i);
                if (human.friend_ == null)
                {
                    continue;
                }
                if (human.type_ != Human.TYPE_CUSTOMER)
                {
                    continue;
                }
                if (bririlin.unity.util.BitUtil.Check(human.flag_, 8))
                {
                    continue;
                }
                if (syumi != -1 && human.syumi_ != syumi)
                {
                    continue;
                }
                list.AddElement(human);
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetVisitFriendList but limited to TYPE_RESIDENT; -1 matches any syumi_.
        /// </summary>
        public java.util.Vector<Human> GetVisitFriendResidentList(int syumi)
        {
            java.util.Vector<Human> list = new java.util.Vector<Human>();
            for (int i = 0; i < this.humans_.Size(); i++)
            {
                Human human = this.humans_.ElementAt(i);
                if (human.friend_ == null)
                {
                    continue;
                }
                if (human.type_ != Human.TYPE_RESIDENT)
                {
                    continue;
                }
                if (bririlin.unity.util.BitUtil.Check(human.flag_, 8))
                {
                    continue;
                }
                if (syumi != -1 && human.syumi_ != syumi)
                {
                    continue;
                }
                list.AddElement(human);
            }
            return list;
        }

        /// <summary>
        /// Reads slot 3 of kichiEquips_, which NewVariable leaves null until something assigns it.
        /// </summary>
        public data.KichiEquipData GetGattaiWazaData()
        {
            return this.kichiEquips_[3];
        }

        /// <summary>
        /// Draws five 4×5 cells with a one-pixel gap, so cell i starts at x + 5i.
        /// </summary>
        public void DrawSpeedGauge(Graphics g, int x, int y, int val)
        {
            // The decrement makes val count cells from one. For example, val 3 lights cells 0 to
            // 2, val 0 or less lights none, and 5 or more lights all five.
            val--;
            int w = 4;
            int h = 5;
            for (int i = 0; i < 5; i++)
            {
                int color = Graphics.GetColorOfRGB(0x35, 0x34, 0x32);
                if (i <= val)
                {
                    color = Graphics.GetColorOfRGB(0x13, 0xd3, 0x4b);
                }
                g.SetColor(color);
                g.FillRect(x + ((w + 1) * i), y, w, h);
            }
        }

        /// <summary>
        /// Keeps equipment whose type_ is 0 and whose Check(2) is false, in table order.
        /// </summary>
        public java.util.Vector<data.EquipData> GetEquipDataListHenshin()
        {
            java.util.Vector<data.EquipData> list = new java.util.Vector<data.EquipData>();
            for (int i = 0; i < this.equipData_.Length; i++)
            {
                if (this.equipData_[i] == null)
                {
                    continue;
                }
                if (this.equipData_[i].type_ != 0)
                {
                    continue;
                }
                if (this.equipData_[i].Check(2))
                {
                    continue;
                }
                list.AddElement(this.equipData_[i]);
            }
            return list;
        }

        /// <summary>
        /// Keeps type_ 0 equipment that passes Check(2) but not Check(0x100) and has star_ below
        /// 10. Rarity follows data.type_: 0 allows only rare_ 0, and any other value allows only
        /// non-zero rare_. Each result is in table order.
        /// </summary>
        public java.util.Vector<data.EquipData> GetGatyaEquipData(data.FukubikiData data)
        {
            java.util.Vector<data.EquipData> list = new java.util.Vector<data.EquipData>();
            for (int i = 0; i < this.equipData_.Length; i++)
            {
                if (this.equipData_[i] == null)
                {
                    continue;
                }
                if (this.equipData_[i].type_ != 0)
                {
                    continue;
                }
                if (!this.equipData_[i].Check(2))
                {
                    continue;
                }
                if (this.equipData_[i].Check(0x100))
                {
                    continue;
                }
                if (data.type_ == 0)
                {
                    if (this.equipData_[i].rare_ != 0)
                    {
                        continue;
                    }
                }
                else if ((data.type_ != 0) && (this.equipData_[i].rare_ == 0))
                {
                    continue;
                }
                if (this.equipData_[i].star_ >= 10)
                {
                    continue;
                }
                // An element_ or rank_ of -1 on data disables that filter; otherwise rank is a
                // minimum, e.g. data.rank_ 3 keeps equipment of rank 3 and above.
                if ((data.element_ != -1) && (data.element_ != this.equipData_[i].element_))
                {
                    continue;
                }
                if (data.rank_ != -1)
                {
                    if (data.rank_ > this.equipData_[i].rank_)
                    {
                        continue;
                    }
                }
                // Equipment passes only when its Check(4) matches data.Check(2).
                if (data.Check(2))
                {
                    if (!this.equipData_[i].Check(4))
                    {
                        continue;
                    }
                }
                else if (this.equipData_[i].Check(4))
                {
                    continue;
                }
                if (data.Check(4) && this.equipData_[i].rare_ != 0)
                {
                    continue;
                }
                list.AddElement(this.equipData_[i]);
            }
            return list;
        }

        /// <summary>
        /// Returns every non-null chip model flagged with FLAG_EXPL_BUILD_ROAD, in table order.
        /// </summary>
        public java.util.Vector<data.ChipModel> GetGatyaChipModelData(data.FukubikiData data)
        {
            java.util.Vector<data.ChipModel> list = new java.util.Vector<data.ChipModel>();
            for (int i = 0; i < this.chipModels_.Length; i++)
            {
                if (this.chipModels_[i] == null)
                {
                    continue;
                }
                if (!this.chipModels_[i].Check(AppData.FLAG_EXPL_BUILD_ROAD))
                {
                    continue;
                }
                list.AddElement(this.chipModels_[i]);
            }
            return list;
        }

        /// <summary>
        /// Evaluates a(x - p)² + q, a parabola with its vertex at (p, q). For example, a = 2, x =
        /// 3, p = 1 and q = 5 gives 2 × 4 + 5 = 13.
        /// </summary>
        public static float QuadraticFunction(float a, float x, float p, float q)
        {
            return ((a * ((x - p) * (x - p))) + q);
        }

        /// <summary>
        /// Splits a second count into days, hours, minutes and seconds. The largest non-zero unit
        /// picks the template, and the parts are passed as one tab-separated string. Minutes and
        /// seconds are zero-padded to two digits. For example, 3605 gives hours 1, minutes "00" and
        /// seconds "05", and 90061 gives 1 day, 1 hour, "01" and "01". A negative input reaches the
        /// seconds-only template.
        /// </summary>
        public string GetTimeString(long second)
        {
            long days = second / 86400L;
            long hours = (second / 3600L) % 24L;
            long minutes = (second % 3600L) / 60L;
            long seconds = second % 60L;
            if (days > 0L)
            {
                return Language.LT("<0>日<1>時間<2>分<3>秒", string.Concat(new object[] { days, "\t", hours, "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(minutes), 2, '0'), "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(seconds), 2, '0') }));
            }
            if (hours > 0L)
            {
                return Language.LT("<0>時間<1>分<2>秒", string.Concat(new object[] { hours, "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(minutes), 2, '0'), "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(seconds), 2, '0') }));
            }
            if (minutes > 0L)
            {
                return Language.LT("<0>分<1>秒", string.Concat(new object[] { minutes, "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(seconds), 2, '0') }));
            }
            return Language.LT("<0>秒", seconds);
        }

        /// <summary>
        /// Same split as GetTimeString but without seconds, which are truncated. For example, 125
        /// gives 2 minutes, and anything under 60 gives 0 minutes.
        /// </summary>
        public string GetMinuteString(long second)
        {
            long days = second / 86400L;
            long hours = (second / 3600L) % 24L;
            long minutes = (second % 3600L) / 60L;

            if (days > 0L)
            {
                return Language.LT("<0>日<1>時間<2>分", string.Concat(new object[] { days, "\t", hours, "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(minutes), 2, '0') }));
            }
            if (hours > 0L)
            {
                return Language.LT("<0>時間<1>分", string.Concat(new object[] { hours, "\t", bririlin.unity.util.StringUtil.FormatString(java.lang.JString.ValueOf(minutes), 2, '0') }));
            }
            return Language.LT("<0>分", minutes);
        }

        /// <summary>
        /// Draws five walk icons 5 pixels apart, using frame 0 for i &lt;= value and frame 2
        /// otherwise. Unlike DrawSpeedGauge there is no decrement, so value 0 lights one icon and
        /// -1 lights none.
        /// </summary>
        public void DrawWalkSpeedGauge(Graphics g, int x, int y, int value)
        {
            for (int i = 0; i < 5; i++)
            {
                int frame = 2;
                if (i <= value)
                {
                    frame = 0;
                }
                this.resCom_.seb[RESCOM_SEB_ICON_PARA_WALK].DrawFrame(g, x + (5 * i), y, this.resCom_.img, frame, -1);
            }
        }

        /// <summary>
        /// Same layout as DrawWalkSpeedGauge, but lit icons use frame 1.
        /// </summary>
        public void DrawWalkRangeGauge(Graphics g, int x, int y, int value)
        {
            for (int i = 0; i < 5; i++)
            {
                int frame = 2;
                if (i <= value)
                {
                    frame = 1;
                }
                this.resCom_.seb[RESCOM_SEB_ICON_PARA_WALK].DrawFrame(g, x + (5 * i), y, this.resCom_.img, frame, -1);
            }
        }

        /// <summary>
        /// Linear search of owned equipment returning the first with a matching id_, or null when
        /// none matches.
        /// </summary>
        public game.Equip GetEquip(int id)
        {
            for (int i = 0; i < this.equips_.Size(); i++)
            {
                game.Equip equip = this.equips_.ElementAt(i);
                if (equip.id_ == id)
                {
                    return equip;
                }
            }
            return null;
        }

        public static int GetYear()
        {
            return GetYear(GetTimeMillis());
        }

        /// <summary>
        /// Each calendar getter builds a fresh calendar in the zone from GetTimeZone, sets it to
        /// the given milliseconds and reads one field. The parameterless overloads use
        /// GetTimeMillis(), which includes the save offset.
        /// </summary>
        public static int GetYear(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.YEAR);
        }

        public static int GetMonth()
        {
            return GetMonth(GetTimeMillis());
        }

        public static int GetMonth(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            // The month field is zero-based, as with Java's Calendar, so 1 is added to return 1 to
            // 12.
            return (instance.Get(java.util.JCalendar.MONTH) + 1);
        }

        public static int GetDate()
        {
            return GetDate(GetTimeMillis());
        }

        public static int GetDate(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.DAY_OF_MONTH);
        }

        public static int GetHour()
        {
            return GetHour(GetTimeMillis());
        }

        public static int GetHour(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.HOUR_OF_DAY);
        }

        public static int GetMinute()
        {
            return GetMinute(GetTimeMillis());
        }

        public static int GetMinute(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.MINUTE);
        }

        public static int GetSecond()
        {
            return GetSecond(GetTimeMillis());
        }

        public static int GetSecond(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.SECOND);
        }

        public static int GetDayOfWeek()
        {
            return GetDayOfWeek(GetTimeMillis());
        }

        public static int GetDayOfWeek(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.DAY_OF_WEEK);
        }

        public static int GetDayOfMonth()
        {
            return GetDayOfMonth(GetTimeMillis());
        }

        /// <summary>
        /// Reads the same DAY_OF_MONTH field as GetDate(long).
        /// </summary>
        public static int GetDayOfMonth(long time)
        {
            java.util.JCalendar instance = java.util.JCalendar.GetInstance();
            instance.SetTimeZone(GetTimeZone());
            java.util.JDate date = new java.util.JDate();
            date.SetTime(time);
            instance.SetTime(date);
            return instance.Get(java.util.JCalendar.DAY_OF_MONTH);
        }

        public static long GetTimeMillis()
        {
            return GetTimeMillis(true);
        }

        /// <summary>
        /// Adds the saved SAVEL_OFFSETTIME only when a save is loaded and offset is true. Passing
        /// false, or calling before save_ exists, returns the raw ClockTime value.
        /// </summary>
        public static long GetTimeMillis(bool offset)
        {
            AppData data = GetInstance();
            long time = ClockTime.GetTime();
            if ((data.save_ != null) && offset)
            {
                time += data.save_.lngs[SAVEL_OFFSETTIME];
            }
            return time;
        }

        /// <summary>
        /// A null or empty stored zone id is replaced by the device default, and that id is written
        /// into sysSave_. Later calls then resolve the same stored id even if the device zone
        /// changes.
        /// </summary>
        public static java.util.JTimeZone GetTimeZone()
        {
            java.util.JTimeZone defaultZone;
            AppData data = GetInstance();
            if ((data.sysSave_.strs[SYSSAVES_TIME_ZONE] == null) || (java.lang.StringEx.Length(data.sysSave_.strs[SYSSAVES_TIME_ZONE]) <= 0))
            {
                defaultZone = java.util.JTimeZone.GetDefault();
                data.sysSave_.strs[SYSSAVES_TIME_ZONE] = defaultZone.GetID();
                if (bririlin.common.cfg.Config.DEBUG)
                {
                    Log.Info("---- time zone=" + data.sysSave_.strs[SYSSAVES_TIME_ZONE] + " -----", null);
                }
                return defaultZone;
            }
            return java.util.JTimeZone.GetTimeZone(data.sysSave_.strs[SYSSAVES_TIME_ZONE]);
        }

        /// <summary>
        /// Breaks a millisecond count into [milliseconds, seconds, minutes, hours, days], clamping
        /// negatives to zero. For example, 90061001 gives [1, 1, 1, 1, 1]. The result is a shared
        /// static array that the next call overwrites.
        /// </summary>
        public static int[] GetTimeElements(long time)
        {
            if (time < 0L)
            {
                time = 0L;
            }
            getTimeElements_result[0] = (int) (time % 1000L);
            time /= 1000L;
            getTimeElements_result[1] = (int) (time % 60L);
            time /= 60L;
            getTimeElements_result[2] = (int) (time % 60L);
            time /= 60L;
            getTimeElements_result[3] = (int) (time % 24L);
            time /= 24L;
            getTimeElements_result[4] = (int) time;
            return getTimeElements_result;
        }

        /// <summary>
        /// Builds a page path from a language prefix, the directory and the name, e.g.
        /// "ja/menu/open", with "debug/" prepended in debug builds. Any exception from tracking is
        /// swallowed, so analytics never interrupts the caller.
        /// </summary>
        public static void SendAnalytics(string directory, string name)
        {
            try
            {
                string path;
                if (Language.English())
                {
                    path = "en" + "/" + directory + "/" + name;
                }
                else
                {
                    path = "ja" + "/" + directory + "/" + name;
                }
                if (Config.DEBUG)
                {
                    path = "debug/" + path;
                }
                analytics.AnalyticsTracker.TrackPageView(true, new string[] { path });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Collects town-map buildings that have a model flagged FLAG_MENU_KICHI_OTASUKE_NEW_OFF
        /// and a lot passing CheckLot. Each parent is followed immediately by its non-null
        /// children, which are not checked themselves.
        /// </summary>
        public java.util.Vector<Building> GetBuildingList()
        {
            java.util.Vector<Building> list = new java.util.Vector<Building>();
            Map map = this.scene_.GetTownMap();
            for (int i = 0; i < map.buildings_.Size(); i++)
            {
                Building item = map.buildings_.ElementAt(i);
                if (item.GetModel() == null)
                {
                    continue;
                }
                if (!item.GetModel().Check(AppData.FLAG_MENU_KICHI_OTASUKE_NEW_OFF))
                {
                    continue;
                }
                if (!map.CheckLot(item.xi_, item.yi_))
                {
                    continue;
                }
                list.AddElement(item);
                if (item.children_ == null)
                {
                    continue;
                }
                for (int j = 0; j < item.children_.Length; j++)
                {
                    Building building = item.children_[j];
                    if (building == null)
                    {
                        continue;
                    }
                    list.AddElement(building);
                }
            }
            return list;
        }

        /// <summary>
        /// A subscription bonus takes precedence. Otherwise the result depends on sysSave_.ints[14]
        /// being non-zero, and a missing sysSave_ gives false.
        /// </summary>
        public bool IsAdmobOff()
        {
            if (this.IsSubscriptionBonus())
            {
                return true;
            }
            if (this.sysSave_ == null)
            {
                return false;
            }
            return (this.sysSave_.ints[14] != 0);
        }

        /// <summary>
        /// True only when sysSave_ exists and its ints[15] is non-zero.
        /// </summary>
        public bool IsStaminaOff()
        {
            if (this.sysSave_ == null)
            {
                return false;
            }
            return (this.sysSave_.ints[15] != 0);
        }

        /// <summary>
        /// Index 0 is included whenever it is non-null. Other companies need state_ 2.
        /// </summary>
        public java.util.Vector<data.CompanyData> GetKigyouList()
        {
            java.util.Vector<data.CompanyData> list = new java.util.Vector<data.CompanyData>();
            for (int idx = 0; idx < this.companyData_.Length; idx++)
            {
                if (this.companyData_[idx] == null)
                {
                    continue;
                }
                if ((idx != 0) && (this.companyData_[idx].state_ != 2))
                {
                    continue;
                }
                bool inserted = false;
                // Insertion sort by ascending sort_. A new entry goes before the first entry with
                // a strictly larger value, so ties keep table order. For example, sort_ values 5,
                // 3, 5 end as 3, then the first 5, then the second 5.
                for (int i = 0; i < list.Size(); i++)
                {
                    data.CompanyData listed = list.ElementAt(i);
                    if (this.companyData_[idx].sort_ < listed.sort_)
                    {
                        list.InsertElementAt(this.companyData_[idx], i);
                        inserted = true;
                        break;
                    }
                }
                if (inserted)
                {
                    continue;
                }
                list.AddElement(this.companyData_[idx]);
            }
            return list;
        }

        /// <summary>
        /// Same sorted list as GetKigyouList but always without index 0.
        /// </summary>
        public java.util.Vector<data.CompanyData> GetKogaisyaList()
        {
            java.util.Vector<data.CompanyData> list = new java.util.Vector<data.CompanyData>();
            for (int idx = 0; idx < this.companyData_.Length; idx++)
            {
                if (this.companyData_[idx] == null)
                {
                    continue;
                }
                if (idx == 0)
                {
                    continue;
                }
                if (this.companyData_[idx].state_ != 2)
                {
                    continue;
                }
                bool inserted = false;
                for (int i = 0; i < list.Size(); i++)
                {
                    data.CompanyData listed = list.ElementAt(i);
                    if (this.companyData_[idx].sort_ < listed.sort_)
                    {
                        list.InsertElementAt(this.companyData_[idx], i);
                        inserted = true;
                        break;
                    }
                }
                if (inserted)
                {
                    continue;
                }
                list.AddElement(this.companyData_[idx]);
            }
            return list;
        }

        public int GetEquipLimitNum()
        {
            return this.save_.ints[SAVEI_SOUBI_BOX];
        }

        public void AddEquipLimitNum(int add)
        {
            // The sum is widened to long and capped at int.MaxValue, e.g. 2147483600 + 100 stores
            // 2147483647 instead of wrapping negative.
            this.save_.ints[SAVEI_SOUBI_BOX] = (int)System.Math.Min((long)this.save_.ints[SAVEI_SOUBI_BOX] + add, 0x7fffffff);
        }

        /// <summary>
        /// Stays false until the service reports it is initialised. After that, it reflects the
        /// provision check of billing item 1.
        /// </summary>
        public bool IsSubscriptionBonus()
        {
            bool flag = false;
            system.BririlinService instance = system.BririlinService.GetInstance();
            system.billing.MyBilling billing = system.billing.MyBilling.GetInstance();
            if (instance.IsInit())
            {
                flag = billing.GetItem(1).CheckProvision(false);
            }
            return flag;
        }

        /// <summary>
        /// Counts owned equipment whose data fails Check(4).
        /// </summary>
        public int GetEquipNum()
        {
            int count = 0;
            for (int i = 0; i < this.equips_.Size(); i++)
            {
                game.Equip equip = this.equips_.ElementAt(i);
                if (!equip.equipData_.Check(4))
                {
                    count++;
                }
            }
            return count;
        }

        public static bool CheckInstallAppli(string package_name)
        {
            // Runs on the UI thread and asks Android's PackageManager for the package's
            // application info. That call throws when the package is not installed, so any
            // exception yields false and success yields true.
            return (bool) IApplication.GetCurrentApp().RunOnUiThread(new IApplication.UIMethod(() =>
            {
                try
                {
                    UnityEngine.AndroidJavaClass jc = new UnityEngine.AndroidJavaClass("com.unity3d.player.UnityPlayer");
                    UnityEngine.AndroidJavaObject activity = jc.GetStatic<UnityEngine.AndroidJavaObject>("currentActivity");
                    UnityEngine.AndroidJavaObject packageManager = activity.Call<UnityEngine.AndroidJavaObject>("getPackageManager", new object[0]);
                    UnityEngine.AndroidJavaObject applicationInfo = packageManager.Call<UnityEngine.AndroidJavaObject>("getApplicationInfo", new object[] { package_name, 0 });
                    return true;
                }
                catch (Exception exception)
                {
                    Log.Info(exception);
                    return false;
                }
            }), true);
        }

        public void DrawAutoSaveInfo(Graphics g)
        {
            // The counter is decremented on every call and the label is drawn only while it stays
            // above zero. After that it keeps falling without drawing anything.
            this._effAutoSave--;
            if (this._effAutoSave > 0)
            {
                g.SetColor(COLOR_WHITE);
                int y = 2;
                // The top bar height is added only when the graphics origin is at y 0.
                if (g.GetOriginY() == 0)
                {
                    y += GetTopBarHeight();
                }
                // Bobs the label: when _effAutoSave / 4 is odd the term is -1, otherwise 0. For
                // example, values 4 to 7 lift it one pixel and 0 to 3 leave it in place.
                y += -(this._effAutoSave / 4) % 2;
                DrawStringBold(g, Language.LT("ｵｰﾄｾｰﾌﾞ", string.Empty),
                                GameView.GetInstance().GetGameWidth() / 2, y, COLOR_RED, COLOR_WHITE,
                                2, false);
            }
        }

        /// <summary>
        /// Returns the total number of entries across all bonus-log slots plus one, e.g. slots
        /// holding 2 and 1 entries give 4.
        /// </summary>
        public int GetScoreBonusCount()
        {
            int count = 0;
            int idx = 0;
            while (idx < this.battleBonusLog_.Length)
            {
                count += this.battleBonusLog_[idx].Size();
                idx++;
            }
            return (count + 1);
        }

        /// <summary>
        /// Each log entry is an int array whose element 0 indexes battleBonusData_. Their
        /// bonusScore_ values are summed with the clear-time bonus and floored at zero. For
        /// example, +10, -30 and a time bonus of 5 give -15, which returns 0.
        /// </summary>
        public int GetScoreBonusPercent()
        {
            int percent = 0;
            for (int i = 0; i < this.battleBonusLog_.Length; i++)
            {
                java.util.Vector log = this.battleBonusLog_[i];
                for (int j = 0; j < log.Size(); j++)
                {
                    int[] entry = (int[]) log.ElementAt(j);
                    data.BattleBonusData bonus = this.battleBonusData_[entry[0]];
                    percent += bonus.bonusScore_;
                }
            }
            percent += this.GetClearTimeBonusPercent();
            if (percent < 0)
            {
                percent = 0;
            }
            return percent;
        }

        public int GetClearTimeBonusPercent()
        {
            if (this.currentStage_ == null)
            {
                return 0;
            }
            // secondLimit_ times 20 is the time budget compared with the elapsed
            // SAVEL_BATTLE_KEIKA_FRAME count, and the result is the remaining share in percent.
            // For example, a 60-second limit gives 1200, and an elapsed 300 gives 900 × 100 / 1200
            // = 75. Overrunning the budget goes negative and is floored at 0. The arithmetic is
            // done in long before the cast.
            int percent = (int) (((this.currentStage_.secondLimit_ * 20L) - this.save_.lngs[SAVEL_BATTLE_KEIKA_FRAME]) * 100L / (this.currentStage_.secondLimit_ * 20L));
            if (percent < 0)
            {
                percent = 0;
            }
            return percent;
        }

        /// <summary>
        /// Disables every non-null stage shop entry and resets each non-null item's enableNum_ to
        /// zero.
        /// </summary>
        public void FinishStage()
        {
            for (int i = 0; i < this.stageShopData_.Length; i++)
            {
                if (this.stageShopData_[i] == null)
                {
                    continue;
                }
                this.stageShopData_[i].enable_ = false;
            }
            for (int i = 0; i < this.itemData_.Length; i++)
            {
                if (this.itemData_[i] == null)
                {
                    continue;
                }
                this.itemData_[i].enableNum_ = 0;
            }
        }
    }
}
