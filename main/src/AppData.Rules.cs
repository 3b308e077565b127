/*
 * Advances the saved game state by elapsed seconds and holds the owner's rank, cost, experience
 * and stamina rules, plus some drawing and hit-test helpers. AddSecond is the time step: it
 * refills stamina, then walks each building on the town map to run its timers, production queue,
 * construction and earnings, then ticks dropped items and patrol timers, and finally may hand the
 * center map's pickable drops to the game form. Rank, experience, cost and stamina values are read
 * and written through SecureInt fields that are replaced, not changed in place. Cost caps and
 * experience thresholds are looked up in rankData_ by rank, so rank must stay a valid index into
 * that table.
 */
using game;
using data;
using form;
using bririlin.unity.form;
using bririlin.unity.ui;
using bririlin.unity.util;

namespace main
{
    public partial class AppData : SaveRecorder {

        /// <summary>
        /// second is the elapsed time to apply; boot switches production to the catch-up path where
        /// every waiting item advances. Values of zero or less change nothing.
        /// </summary>
        public void AddSecond(long second, bool boot){
            if(second>0){
                // staminaSecond_ is the time left until stamina is full. If the gap covers it,
                // stamina is set to max at once; a timer already at 0 also lands here and refills.
                if(second >= staminaSecond_.Get()){
                    staminaSecond_ = new SecureInt(0);
                    SetStamina(GetStaminaMax());
                }else{
                    // Otherwise each second is counted down one at a time, and each time the timer
                    // reaches a multiple of STAMINA_RECOVERY_SECOND one point is restored. For
                    // example, with the constant at 300 and 650 seconds left, adding 400 seconds
                    // passes 600 and 300, so two points are restored and 250 seconds remain.
                    for(int i=0; i<second; i++){
                        staminaSecond_ = new SecureInt(this.ClampMin(staminaSecond_.Get()-1, 0));
                        //スタミナ回復
                        if(staminaSecond_.Get()%STAMINA_RECOVERY_SECOND == 0){
                            SetStamina(Clamp(GetStamina()+1, 0, GetStaminaMax()));
                        }
                        if(staminaSecond_.Get()<=0){
                            break;
                        }
                    }
                }
                // build records that some construction reported a result from SubBuildSecond this
                // tick. It is never reset inside the loop.
                bool build = false;
                //建設、工事中などの処理
                Map map = scene_.GetTownMap();
                for(int i=0; i<map.buildings_.Size();i++){
                    if(i>=map.buildings_.Size() || i<0){continue;}
                    Building b = map.buildings_.ElementAt(i);
                    // Buildings whose grid cell fails CheckLot get no timers at all this tick.
                    if(!map.CheckLot(b.xi_, b.yi_)){
                        continue;
                    }
                    // The skip below also stops the cannon timer, construction and earnings for
                    // that building, not only the ones the comment names.
                    if(b.humans_.Size()>0){
                        Human ninusi = b.humans_.FirstElement();
                        if(ninusi.type_==2){
                            //敵がいたら防犯タイや製造は終了しておきます。
                            continue;
                        }
                    }
                    // The cannon timer runs even while the building is under construction or
                    // marked for destruction.
                    b.SubTaihouSecond(second);
                    if(b.IsSaikutsu() && !b.IsConstructing() && !b.be_destruct_){
                        b.SubSaikutsuSecond(second);
                    }
                    if(b.resident_!=null && !b.IsConstructing() && !b.be_destruct_){
                        // In a normal tick only the first queued item in state 0 advances and the
                        // scan stops there, so production runs one item at a time. Items in state
                        // 2 that come before it go back to state 1 when no human in humans_ holds
                        // them.
                        if(!boot){
                            //生成中のアイテム
                            if(b.syouhin_!=null){
                                for(int j=0; j<b.syouhin_.Size(); j++){
                                    if(j>=b.syouhin_.Size() || j<0){continue;}
                                    SyouhinObject syou = b.syouhin_.ElementAt(j);
                                    if(syou.state_==0){
                                        syou.SubSecond(second);
                                        break;
                                    }
                                    if(syou.state_==2){
                                        bool busy = false;
                                        for(int k=0; k<humans_.Size(); k++){
                                            if(k>=humans_.Size() || k<0){continue;}
                                            Human human = humans_.ElementAt(k);
                                            if(human.syouhin_==syou){
                                                busy = true;
                                                break;
                                            }
                                        }
                                        if(!busy){
                                            syou.ChangeState(1);
                                        }
                                    }
                                }
                            }
                        }else{
                            // On the boot path every item in state 0 gets the full elapsed time,
                            // scanning from the end of the list.
                            for(int j=b.syouhin_.Size()-1; j>=0; j--){
                                if(j>=b.syouhin_.Size() || j<0){continue;}
                                SyouhinObject syou = b.syouhin_.ElementAt(j);
                                if(syou.state_==0){
                                    syou.SubSecond(second);
                                }
                            }
                        }
                    }
                    if(b.IsConstructing() && !b.be_destruct_){
                        if(b.SubBuildSecond(second)){
                            build = true;
                        }
                    }
                    // Buildings still being built or marked for destruction earn nothing and skip
                    // auto restock.
                    if(b.IsConstructing() || b.be_destruct_){//工事中は進まない
                        continue;
                    }
                    b.AddEarningSecond(second);
                    b.ZidouHojuu();
                    // Because build stays true after being set, the offscreen reset and ground
                    // z-sort run for this building and for each later building that reaches this
                    // point.
                    if(build){
                        frmGame_.ResetOffscreen();
                        frmGame_.MakeZSortZimen();
                    }
                }
                //落ちているもの
                if(!map.data_.Check(4)){
                    for(int i=map.drops_.Size()-1; i>=0; i--){
                        if(i>=map.drops_.Size() || i<0){continue;}
                        DropObject drop = map.drops_.ElementAt(i);
                        // A drop tied to a building that is being mined, built or destroyed keeps
                        // its timer frozen.
                        if(drop.building_!=null){
                            if(drop.building_.IsSaikutsu() || drop.building_.IsConstructing() || drop.building_.be_destruct_){
                                continue;
                            }
                        }
                        drop.SubSecond(second);
                    }
                }
                //パトロール
                for(int i=0; i<teamPatrolData_.Length; i++){
                    if(teamPatrolData_[i]==null){continue;}
                    // A second_ of -1 or below marks an idle patrol slot. Active ones lose the
                    // elapsed time, and once IsRunPatrol reports false, form 76 is built with the
                    // team index in value1_.
                    if(teamPatrolData_[i].second_>-1){
                        teamPatrolData_[i].second_-=second;
                        if(!teamPatrolData_[i].IsRunPatrol()){
                            SubForm form = new SubForm(76);
                            form.value1_ = i;
                            // The end-of-patrol form opens at once only over form id FORMID_SUB
                            // with type 72; there event EVENT_HAZIMETE_PATROL_KANRYOU also runs the
                            // first time. Anywhere else the form waits in delayForms_.
                            FormBase top = FormManager.GetInstance().GetTopForm();
                            if(top.GetId()==FORMID_SUB && ((SubForm)top).type_==72){
                                if(!this.CheckAlreadyEvent(EVENT_HAZIMETE_PATROL_KANRYOU)){
                                    this.ExecEvent(EVENT_HAZIMETE_PATROL_KANRYOU, null, null);
                                }
                                FormManager.GetInstance().Push(form);
                            }else{
                                delayForms_.AddElement(form);
                            }
                        }
                    }
                }
                // Auto-pickup runs when save_.ints[SAVEI_AUTO_ENABLE] is 1 and the game form is on top, and only
                // on the center map.
                if(save_.ints[SAVEI_AUTO_ENABLE]==1 && this.IsTopForm(frmGame_)){
                    // map is read again because the loop above reused the variable; only drops on
                    // the center map are collected.
                    map = scene_.GetTownMap();
                    if(map==scene_.GetCenterMap()){
                        java.util.Vector<DropObject> touchs = new java.util.Vector<DropObject>();
                        for(int i=0; i<map.drops_.Size(); i++){
                            if(i>=map.drops_.Size() || i<0){continue;}
                            DropObject drop = map.drops_.ElementAt(i);
                            // GetCellLocation returns the cell as x then y, and mapchips_ is
                            // indexed row first, so lp[1] picks the row.
                            int[] lp = map.GetCellLocation(drop.x_, drop.y_);
                            if(!map.CheckLot(lp[0], lp[1])){
                                continue;
                            }
                            MapChip mapchip = map.mapchips_[lp[1]][lp[0]];
                            data.ChipModel model = mapchip.GetModel();
                            Building building = mapchip.GetBuilding();
                            // Both branches apply the same rule: only drops in state 0 are
                            // gathered, and a drop whose material type is 3 is left while research
                            // points are already at their maximum. Contains keeps a drop from
                            // being added twice.
                            if(building!=null || model!=null){
                                int frame = model!=null ? model.frame_ : 0;
                                if(building!=null){
                                    mapchip = building.GetMapChip();
                                    frame = building.GetFrame();
                                }
                                if(drop.state_==0){
                                    if(drop.sozaiId_!=-1 && sozaiData_[drop.sozaiId_].type_==3 && this.GetResearchPoint()>=this.GetResearchPointMax()){
                                        continue;
                                    }
                                    if(!touchs.Contains(drop)){
                                        touchs.AddElement(drop);
                                    }
                                }
                            }else{
                                if(drop.state_==0){
                                    if(drop.sozaiId_!=-1 && sozaiData_[drop.sozaiId_].type_==3 && this.GetResearchPoint()>=this.GetResearchPointMax()){
                                        continue;
                                    }
                                    if(!touchs.Contains(drop)){
                                        touchs.AddElement(drop);
                                    }
                                }
                            }
                        }
                        if(touchs.Size()>0){
                            frmGame_.TouchDropObject(touchs);//継続で2個以上拾えないように
                        }
                    }
                }
            }
        }

        /**
         * 主のランクを取得
         */
        public int GetRank(){
            return rank_.Get();
        }

        /**
         * 主のランクを上げる
         */
        public int AddRank(int add){
            // The rank_ of the last rankData_ entry is the cap, the same value GetMaxRank returns.
            int maxRank = this.rankData_[rankData_.Length-1].rank_;
            // Rank is held to 0..cap, so with a cap of 50, rank 49 plus 3 gives 50 and a large
            // negative add gives 0.
            rank_ = new SecureInt(Clamp(rank_.Get()+add,0,maxRank));
            return rank_.Get();
        }

        /**
         * 総コストがいくつまでOKか
         */
        public int GetCostMax(){
            return GetCostMax(false);
        }

        /**
         * 総コストがいくつまでOKか
         */
        public int GetCostMax(bool friend_team){
            // Normal teams take the cap from rankData_; friend teams use 4 per rank. At rank 10
            // with the subscription bonus, the friend cap is 4*10+25 = 65.
            if(!friend_team){
                return GetCostMax(rank_.Get());
            }
            return 4*GetRank()+(IsSubscriptionBonus()?25:0);
        }

        public int GetCostMax(int rank){
            // rank indexes rankData_ directly, so it must be below rankData_.Length. The
            // subscription bonus adds 25 to either cap.
            return this.rankData_[rank].cost_+(IsSubscriptionBonus()?25:0);
        }

        /**
         * フレンドキャラを使っているチームのコストがあふれてないかチェック
         */
        public bool IsFriendCostOK(bool friend_team){
            bool ret = true;
            // Teams with flag 2 set are checked against the friend cap and teams without it
            // against the normal cap. The result is false at the first team over its cap, and true
            // when no team is over or every slot is null.
            if(friend_team){
                for(int i=0;i<teamBattleData_.Length;i++){
                    if(teamBattleData_[i]==null){continue;}
                    if(!teamBattleData_[i].Check(2)){continue;}
                    if(teamBattleData_[i].GetFriendCost()>this.GetCostMax(true)){
                        ret = false;
                        break;
                    }
                }
            }else{
                for(int i=0;i<teamBattleData_.Length;i++){
                    if(teamBattleData_[i]==null){continue;}
                    if(teamBattleData_[i].Check(2)){continue;}
                    if(teamBattleData_[i].GetFriendCost()>this.GetCostMax(false)){
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }

        public int GetFriendCostOver(bool friend_team){
            int ret = 0;
            // Sums how far each matching team goes over its cap, using the same flag 2 split as
            // IsFriendCostOK. With a cap of 60 and teams costing 70 and 58, the result is 10.
            // Teams under the cap add nothing.
            if(friend_team){
                for(int i=0;i<teamBattleData_.Length;i++){
                    if(teamBattleData_[i]==null){continue;}
                    if(!teamBattleData_[i].Check(2)){continue;}
                    if(teamBattleData_[i].GetFriendCost()>this.GetCostMax(true)){
                        ret += teamBattleData_[i].GetFriendCost()-this.GetCostMax(true);
                    }
                }
            }else{
                for(int i=0;i<teamBattleData_.Length;i++){
                    if(teamBattleData_[i]==null){continue;}
                    if(teamBattleData_[i].Check(2)){continue;}
                    if(teamBattleData_[i].GetFriendCost()>this.GetCostMax(false)){
                        ret += teamBattleData_[i].GetFriendCost()-this.GetCostMax(false);
                    }
                }
            }
            return ret;
        }

        /*
         * rankからexp_の最大値を返す。存在してなければ-1
         */
        public int GetNextExp(int rank){
            // Only ranks past the end of rankData_ return -1; exp_ in the table is the experience
            // needed to leave that rank.
            if(rank>=rankData_.Length){return -1;}
            return this.rankData_[rank].exp_;
        }

        /*
         * 主のnextの経験値を返す
         */
        public int GetNextExp(){
            return GetNextExp(this.GetRank());
        }

        public int GetExp(){
            return this.exp_.Get();
        }

        //本部チーム関連
        public void AddExpHonbu(int exp){
            // exp_ holds progress within the current rank. Each pass works out what is still
            // needed; if the gain covers it, rank goes up and progress restarts at 0, otherwise
            // the gain is stored. At rank 3 needing 100 with 80 held, adding 50 raises rank to 4
            // and leaves 30 to carry into rank 4. Experience left over at max rank is dropped.
            while(exp>0 && this.rank_.Get()<GetMaxRank()){
                int next = GetNextExp(this.rank_.Get());
                int sub = next-this.exp_.Get();
                if(exp>=sub){
                    this.AddRank(1);
                    exp -= sub;
                    this.exp_ = new SecureInt(0);
                }else{
                    this.exp_ = new SecureInt(this.exp_.Get()+exp);
                    exp = 0;
                }
            }
        }

        public int GetMaxRank(){
            return this.rankData_[this.rankData_.Length-1].rank_;
        }

        public int GetStaminaMax(){
            return GetStaminaMax(this.rank_.Get());
        }

        public int GetStaminaMax(int rank){
            // The rank is ignored and 5 is returned for every rank.
            return 5; //スタミナ廃止
        }

        public int GetStamina(){
            return stamina_.Get();
        }

        public int SetStamina(int value){
            // Unlike AddStamina, the value is stored without clamping. Reaching exactly the max
            // clears the refill timer.
            this.stamina_ = new SecureInt(value);
            if(this.stamina_.Get()==this.GetStaminaMax()){
                this.staminaSecond_ = new SecureInt(0);
            }
            return stamina_.Get();
        }

        public int AddStamina(int add){
            // The sum is held to 0..max, and reaching max clears the refill timer.
            this.stamina_ = new SecureInt(this.Clamp(stamina_.Get()+add,0,this.GetStaminaMax()));
            if(this.stamina_.Get()==this.GetStaminaMax()){
                this.staminaSecond_ = new SecureInt(0);
            }
            return this.stamina_.Get();
        }

        public int SubStamina(int sub){
            // While IsStaminaOff is true the call leaves stamina and its timer alone.
            if(this.IsStaminaOff()){
                return this.stamina_.Get();
            }
            this.stamina_ = new SecureInt(this.Clamp(stamina_.Get()-sub,0,this.GetStaminaMax()));
            // Each point spent adds one STAMINA_RECOVERY_SECOND of refill time, capped at the time
            // needed to refill from zero. With max 5, spending 2 adds two intervals but never
            // takes the timer past five.
            this.staminaSecond_ = new SecureInt(this.Clamp(staminaSecond_.Get()+(sub*STAMINA_RECOVERY_SECOND), 0, GetStaminaMax()*STAMINA_RECOVERY_SECOND));
            return this.stamina_.Get();
        }

        public void LoadCharacterResource(int charaIndex){		//charact0～2はキャラクタ
        }

        /**
         * ウィンドウ矩形を描画
         * @param g
         * @param x
         * @param y
         * @param width
         * @param height
         */
        public void DrawWindow(Graphics g, int x, int y, int width, int height){
            // Draws a scalable framed window from sprite parts. Sprite arrays hold the image index
            // at [1], source x and y at [2] and [3], and width and height at [4] and [5], matching
            // the source arguments of DrawScaledImage.
            int sx = x;
            int ex = x+width;
            int sy = y;
            int ey = y+height;
            int dx = ex-sx;
            int dy = ey-sy;
            // Corner sizes come from frames 0 (top left), 2 (top right), 5 (bottom left) and 7
            // (bottom right), and they set how far the edge strips stretch.
            int[] sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(0, 0);
            int sw = sprite[4];
            int sh = sprite[5];
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(2, 0);
            int ew = sprite[4];
            int eh = sprite[5];
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(5, 0);
            int ph = sprite[5];
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(7, 0);
            int pw = sprite[4];
            // The repeated background is drawn first, inset 4 pixels, so the frame drawn after it
            // covers the seams.
            this.DrawSebRepeat(g, sx+4, sy+4, resInterface_.seb[RESINTERFACE_SEB_WND_BACK00], 0, dx-8, dy-8);
            resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].DrawFrame(g, sx, sy, resInterface_.img, 0, -1);
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(1, 0);
            // Edge strips are stretched between the corners with one extra pixel so no gap shows
            // where they meet. Frame 1 is the top, 3 the left, 4 the right and 6 the bottom.
            g.DrawScaledImage(resInterface_.img[sprite[1]], sx+sw, sy, dx-sw-ew+1, sprite[5], sprite[2], sprite[3], sprite[4], sprite[5]);
            resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].DrawFrame(g, ex-ew, sy, resInterface_.img, 2, -1);
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(3, 0);
            g.DrawScaledImage(resInterface_.img[sprite[1]], sx, sy+sh, sprite[4], dy-sh-eh+1, sprite[2], sprite[3], sprite[4], sprite[5]);
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(4, 0);
            g.DrawScaledImage(resInterface_.img[sprite[1]], ex-ew, sy+sh, sprite[4], dy-sh-eh+1, sprite[2], sprite[3], sprite[4], sprite[5]);
            resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].DrawFrame(g, sx, sy+dy-ph, resInterface_.img, 5, -1);
            sprite = resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].GetSprite(6, 0);
            g.DrawScaledImage(resInterface_.img[sprite[1]],sx+sw,sy+dy-ph,dx-sw-pw+1,sprite[5],sprite[2],sprite[3],sprite[4],sprite[5]);
            resInterface_.seb[RESINTERFACE_SEB_WND_BACK01].DrawFrame(g, ex-pw, ey-ph, resInterface_.img, 7, -1);
        }

        /**
         * ウィンドウ矩形を描画
         * @param g
         * @param x
         * @param y
         * @param w
         * @param h
         */
        public void DrawBox(Graphics g, int x, int y, int w, int h){
            // Delegates with 0 and the fixed RGB color 240, 249, 255 as the last two arguments.
            DrawBox(g, x, y, w, h, 0, Graphics.GetColorOfRGB(240, 249, 255));
        }

        /**
         * 本体対応を取得する。
         */
        public ResourceManager GetBodyResource(int charaId){
            // Returns resBody_ for every charaId.
            if(charaId==-1){
                return resBody_;
            }else{
                return resBody_;
            }
        }

        /**
         * 矩形への線分あたり判定
         * @param x1
         * @param y1
         * @param x2
         * @param y2
         * @param rcx
         * @param rcy
         * @param rcw
         * @param rch
         * @return
         */
        public static bool CheckHitLineRect(float x1, float y1, float x2, float y2, float rcx, float rcy, float rcw, float rch){
            // right holds the far x edge and bottom the far y edge.
            float right = rcx+rcw;
            float bottom = rcy+rch;
            // Plane coordinates (x, y) become 3D points (x, 0, z) for the BririlinMath tests.
            bririlin.unity.m3d4.util3d.Vector3D p1 = new bririlin.unity.m3d4.util3d.Vector3D(x1, 0, y1);
            bririlin.unity.m3d4.util3d.Vector3D p2 = new bririlin.unity.m3d4.util3d.Vector3D(x2, 0, y2);
            // A segment touches the rectangle if either endpoint lies inside it, or if the segment
            // crosses one of the four edges, tested in order top, bottom, left, right. The first
            // hit ends the check.
            if(bririlin.unity.math.BririlinMath.CheckHitPointRect(p1.GetX(), p1.GetZ(), rcx, rcy, rcw, rch)){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitPointRect(p2.GetX(), p2.GetZ(), rcx, rcy, rcw, rch)){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, rcy))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, bottom), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, bottom))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, bottom))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(right, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, bottom))){ return true;}
            return false;
        }

        /**
         * 矩形への線分あたり判定
         * @param p1
         * @param p2
         * @param rcx
         * @param rcy
         * @param rcw
         * @param rch
         * @return
         */
        public static bool CheckHitLineRect(bririlin.unity.m3d4.util3d.Vector3D p1, bririlin.unity.m3d4.util3d.Vector3D p2, float rcx, float rcy, float rcw, float rch){
            // Same test as the float overload, reading the X and Z of the given points as the
            // plane coordinates.
            float right = rcx+rcw;
            float bottom = rcy+rch;
            if(bririlin.unity.math.BririlinMath.CheckHitPointRect(p1.GetX(), p1.GetZ(), rcx, rcy, rcw, rch)){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitPointRect(p2.GetX(), p2.GetZ(), rcx, rcy, rcw, rch)){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, rcy))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, bottom), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, bottom))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(rcx, 0, bottom))){ return true;}
            if(bririlin.unity.math.BririlinMath.CheckHitLinePlane(p1, p2, new bririlin.unity.m3d4.util3d.Vector3D(right, 0, rcy), new bririlin.unity.m3d4.util3d.Vector3D(right, 0, bottom))){ return true;}
            return false;
        }

        /**
         * 状態が出来ている本体服リストを返す
         * @param type
         * @return
         */
        public java.util.Vector<ClothData> GetClothList(int type, int gender){
            // Keeps clothes of the given type that are in state 1 and do not have flag 2 set, and
            // that match the gender or have gender_ 2, which fits either. Order follows
            // clothData_.
            java.util.Vector<ClothData> ret = new java.util.Vector<ClothData>();
            for(int i=0; i<this.clothData_.Length; i++){
                if(clothData_[i]==null){continue;}
                if(clothData_[i].type_!=type){continue;}
                if(clothData_[i].Check(2)){continue;}
                if(clothData_[i].state_!=1){continue;}
                if(clothData_[i].gender_!=2 && clothData_[i].gender_!=gender){continue;}
                ret.AddElement(clothData_[i]);
            }
            return ret;
        }

        /**
         * 本体の服データリストを返す
         * 製作済みの服を見栄えが良くなるように上に持っていく
         */
        public java.util.Vector<ClothData> GetClothListAll(int type, int gender){
            java.util.Vector<ClothData> ret = new java.util.Vector<ClothData>();
            for(int i=0; i<this.clothData_.Length; i++){
                if(clothData_[i]==null){continue;}
                if(clothData_[i].type_!=type){continue;}
                if(clothData_[i].Check(2)){continue;}
                if(clothData_[i].gender_!=2 && clothData_[i].gender_!=gender){continue;}
                // The same filter without the state check. Each state 1 item is inserted just
                // before the first item that is not in state 1, which keeps state 1 items together
                // at the front in their array order. A, B, C, D with B and D in state 1 become B,
                // D, A, C.
                bool add = false;
                if(clothData_[i].state_==1){
                    for(int j=0; j<ret.Size(); j++){
                        ClothData check = ret.ElementAt(j);
                        if(check.state_!=1){
                            ret.InsertElementAt(clothData_[i], j);
                            add = true;
                            break;
                        }
                    }
                }
                if(!add){
                    ret.AddElement(clothData_[i]);
                }
            }
            return ret;
        }

        public java.util.Vector<VehicleData> GetVehicleList(){
            // Non-null vehicles in array order.
            java.util.Vector<VehicleData> ret = new java.util.Vector<VehicleData>();
            for(int i=0; i<vehicleData_.Length; i++){
                if(vehicleData_[i]==null){continue;}
                ret.AddElement(vehicleData_[i]);
            }
            return ret;
        }

        /**
         * メインメニューたち
         * @param g
         * @param softlabels
         */
        public void DrawMainMenu(Graphics g, int[] softlabels){
            // The menu's left edge is MENU_W from the right of the game view, and the shorter
            // overload below fills in a y of 32.
            int w = surface.GameView.GetInstance().GetGameWidth();
            // ソフトラベル表示
            DrawMainMenu(g, softlabels, w-MENU_W);
        }
        public void DrawMainMenu(Graphics g, int[] softlabels, int x){
            DrawMainMenu(g, softlabels, x, 32);
        }
    }
}
