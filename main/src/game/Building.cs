/*
 * A building on a town map with its timers for construction, mining, cannon and earnings, its
 * goods shelf and its inner buildings. The constructor seeds the timers from the ChipModel read
 * from AppData; the Sub/Add methods then advance them by elapsed seconds. ZidouHojuu starts goods
 * from material stock. Serialize and Deserialize write and read the fields in the same order;
 * Deserialize keeps the resident and inner humans as ids, which DeserializeFinal later turns into
 * Human references and passes map_ down to the children. map_ is never saved, so it must be set
 * before DeserializeFinal, GetMapChip or SubSaikutsuSecond.
 */
using bririlin.unity.util;

namespace game
{
    /** マップに建つ建物 */
    public class Building {
        /// <summary>
        /// ZidouHojuu starts no goods once the shelf holds this many.
        /// </summary>
        public const int SYOUHIN_MAX = 3;   //並べられる商品の数
        public int modelId_;
        public int xi_;
        public int yi_;
        /// <summary>
        /// Not serialized; set by whoever places the building, and handed down to the children in
        /// DeserializeFinal.
        /// </summary>
        public Map map_;
        /// <summary>
        /// Sized from the model's childNum_ by the constructor; empty slots stay null.
        /// </summary>
        public Building[] children_ = new Building[0];  //中に置く施設
        public java.util.Vector<Human> humans_ = new java.util.Vector<Human>();  //中にいる人
        public Human resident_;         //住人
        public java.util.Vector<SyouhinObject> syouhin_ = new java.util.Vector<SyouhinObject>();
        public int rotate_;             //回転(度)
        public bool be_destruct_;       //破壊中
        public long buildSecond_;       //工事の残り秒
        public long saikutsuSecond_;    //次の採掘までの秒
        public long taihouSecond_;      //大砲の装填までの秒
        public const int EARNING_SECOND = 3600;   //稼ぎがお金に入る間隔
        /// <summary>
        /// Holds only the remainder below EARNING_SECOND between calls.
        /// </summary>
        public long earningSecond_;     //稼いだ秒
        public bool zidouHojuu_;        //商品の自動補充
        /// <summary>
        /// Ids read by Deserialize, held only until DeserializeFinal links them.
        /// </summary>
        private int residentId_ = -1;
        private int[] humanIds_ = new int[0];

        /// <summary>
        /// Used by Deserialize for children; leaves no child slots and all timers at 0 until read.
        /// </summary>
        public Building(){
        }

        /** 新しい建物。buildSecond秒の工事から始まる */
        public Building(int modelId, int xi, int yi, long buildSecond){
            modelId_ = modelId;
            xi_ = xi;
            yi_ = yi;
            // AppData's chipModels_ must already be loaded.
            data.ChipModel model = GetModel();
            children_ = new Building[model.childNum_];
            buildSecond_ = buildSecond;
            // Timers start at the full model interval; a model with 0 never mines, and with no
            // cannon interval it stays at 0.
            saikutsuSecond_ = model.saikutsuSecond_;
            taihouSecond_ = model.taihouSecond_;
        }

        public data.ChipModel GetModel(){
            return main.AppData.GetInstance().chipModels_[modelId_];
        }

        public int GetFrame(){
            return GetModel().frame_;
        }

        public MapChip GetMapChip(){
            return map_.mapchips_[yi_][xi_];
        }

        public int GetParam(int p){
            return GetModel().param_[p];
        }

        public bool IsConstructing(){
            return buildSecond_>0;
        }

        /** 採掘する建物か */
        public bool IsSaikutsu(){
            return GetModel().saikutsuSecond_>0;
        }

        /** 工事を進める。完成したらtrue */
        public bool SubBuildSecond(long second){
            // A finished building returns false, so completion is reported only once.
            if(buildSecond_<=0){
                return false;
            }
            // Clamped at 0: 30 seconds left and 45 passed gives 0 and true; the next call returns
            // false.
            buildSecond_ = System.Math.Max(buildSecond_-second, 0);
            return buildSecond_==0;
        }

        /** 採掘を進める。時間が来たら素材を落とす(拾われるまで次は掘らない) */
        public void SubSaikutsuSecond(long second){
            // While a drop from this building still lies on the map, the countdown does not move
            // at all.
            for(int i=0; i<map_.drops_.Size(); i++){
                if(map_.drops_.ElementAt(i).building_==this){
                    return;
                }
            }
            // One expiry gives one drop however far it overshoots: interval 60, 10 left and 200
            // passed gives -190, one drop, and a reset to 60.
            saikutsuSecond_ -= second;
            if(saikutsuSecond_<=0){
                data.ChipModel model = GetModel();
                // A single material of saikutsuSozai_ at the chip's centre, remembering this
                // building as its source.
                DropObject drop = new DropObject(xi_*Map.CHIP_SIZE+Map.CHIP_SIZE/2, yi_*Map.CHIP_SIZE+Map.CHIP_SIZE/2, model.saikutsuSozai_, 1, this);
                drop.map_ = map_;
                map_.drops_.AddElement(drop);
                saikutsuSecond_ = model.saikutsuSecond_;
            }
        }

        /** 大砲の装填を進める(0で撃てる) */
        public void SubTaihouSecond(long second){
            taihouSecond_ = System.Math.Max(taihouSecond_-second, 0);
        }

        /** 稼ぎを進める。EARNING_SECONDたつごとに稼ぎ(earnMoney_)がお金に入る(上限まで) */
        public void AddEarningSecond(long second){
            earningSecond_ += second;
            // Whole hours only: 3000 saved + 1300 passed gives one earnMoney_ payment and 700 left
            // over.
            long money = earningSecond_/EARNING_SECOND*GetModel().earnMoney_;
            earningSecond_ %= EARNING_SECOND;
            if(money>0){
                main.AppData.GetInstance().AddMoney(money);
            }
        }

        /** 自動補充: 住人がいて棚が空いていれば、素材を1つずつ使って商品を1つ作り始める */
        public void ZidouHojuu(){
            // Nothing starts when auto refill is off, there is no resident or the shelf is full.
            if(!zidouHojuu_ || resident_==null || syouhin_.Size()>=SYOUHIN_MAX){
                return;
            }
            main.AppData app = main.AppData.GetInstance();
            int id = GetModel().syouhin_;
            // A model with no goods (-1) makes nothing.
            if(id<0){
                return;
            }
            int[] sozai = app.syouhinData_[id].sozai_;
            // Every material is checked before any is taken, so one missing material takes
            // nothing.
            for(int i=0; i<sozai.Length; i++){
                if(app.sozaiData_[sozai[i]].GetStock()<=0){
                    return;
                }
            }
            for(int i=0; i<sozai.Length; i++){
                app.sozaiData_[sozai[i]].AddStock(-1);
            }
            // At most one goods is started per call.
            syouhin_.AddElement(new SyouhinObject(id));
        }

        /// <summary>
        /// The order written here must match Deserialize field for field.
        /// </summary>
        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, modelId_);
            StreamUtil.WriteInt(os, xi_);
            StreamUtil.WriteInt(os, yi_);
            StreamUtil.WriteInt(os, rotate_);
            StreamUtil.WriteBool(os, be_destruct_);
            StreamUtil.WriteLong(os, buildSecond_);
            StreamUtil.WriteLong(os, saikutsuSecond_);
            StreamUtil.WriteLong(os, taihouSecond_);
            StreamUtil.WriteLong(os, earningSecond_);
            StreamUtil.WriteBool(os, zidouHojuu_);
            // References are saved as Human ids, -1 for no resident.
            StreamUtil.WriteInt(os, resident_==null ? -1 : resident_.id_);
            StreamUtil.WriteInt(os, humans_.Size());
            for(int i=0; i<humans_.Size(); i++){
                StreamUtil.WriteInt(os, humans_.ElementAt(i).id_);
            }
            StreamUtil.WriteInt(os, syouhin_.Size());
            for(int i=0; i<syouhin_.Size(); i++){
                syouhin_.ElementAt(i).Serialize(os);
            }
            StreamUtil.WriteInt(os, children_.Length);
            for(int i=0; i<children_.Length; i++){
                // Each child slot is saved as a presence flag, followed by the child's own data
                // when present.
                StreamUtil.WriteBool(os, children_[i]!=null);
                if(children_[i]!=null){
                    children_[i].Serialize(os);
                }
            }
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            modelId_ = StreamUtil.ReadInt(@is);
            xi_ = StreamUtil.ReadInt(@is);
            yi_ = StreamUtil.ReadInt(@is);
            rotate_ = StreamUtil.ReadInt(@is);
            be_destruct_ = StreamUtil.ReadBool(@is);
            buildSecond_ = StreamUtil.ReadLong(@is);
            saikutsuSecond_ = StreamUtil.ReadLong(@is);
            taihouSecond_ = StreamUtil.ReadLong(@is);
            earningSecond_ = StreamUtil.ReadLong(@is);
            zidouHojuu_ = StreamUtil.ReadBool(@is);
            residentId_ = StreamUtil.ReadInt(@is);
            humanIds_ = new int[StreamUtil.ReadInt(@is)];
            for(int i=0; i<humanIds_.Length; i++){
                humanIds_[i] = StreamUtil.ReadInt(@is);
            }
            // Goods are appended to syouhin_ without clearing it, so this expects a fresh
            // Building.
            int count = StreamUtil.ReadInt(@is);
            for(int i=0; i<count; i++){
                SyouhinObject syou = new SyouhinObject();
                syou.Deserialize(@is);
                syouhin_.AddElement(syou);
            }
            children_ = new Building[StreamUtil.ReadInt(@is)];
            for(int i=0; i<children_.Length; i++){
                if(StreamUtil.ReadBool(@is)){
                    children_[i] = new Building();
                    children_[i].Deserialize(@is);
                }
            }
        }

        /** 住人と中の人をidからつなぐ */
        public void DeserializeFinal(){
            main.AppData app = main.AppData.GetInstance();
            // Must run after the humans are loaded, since it looks each id up through
            // AppData.GetHuman.
            resident_ = residentId_==-1 ? null : app.GetHuman(residentId_);
            // Cleared first so a repeated call does not duplicate humans; ids that find no Human
            // are dropped.
            humans_.RemoveAllElements();
            for(int i=0; i<humanIds_.Length; i++){
                Human h = app.GetHuman(humanIds_[i]);
                if(h!=null){
                    humans_.AddElement(h);
                }
            }
            for(int i=0; i<children_.Length; i++){
                if(children_[i]!=null){
                    // Children get this building's map_ before recursing, so the parent's map_
                    // must be set first.
                    children_[i].map_ = map_;
                    children_[i].DeserializeFinal();
                }
            }
        }
    }
}
