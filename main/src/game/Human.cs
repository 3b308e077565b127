/*
 * Represents a person walking the town, with character, hobby and vehicle ids resolved through
 * AppData tables, battle stats that add grown values to the character's base, and a picked-up
 * product. Saving writes fields in a fixed order and records the held product as {building xi,
 * building yi, shelf index}, or -1s when there is none. Deserialize only stores that triple in
 * syouhinRef_, and Deserialize2 must run after the town map and its buildings are loaded to turn
 * it back into a SyouhinObject.
 */
using bririlin.unity.ui;
using bririlin.unity.util;

namespace game
{
    /** 町を歩く人。type_ 0:住人 1:客 2:敵 */
    public class Human {
        public const int TYPE_RESIDENT = 0;
        public const int TYPE_CUSTOMER = 1;
        public const int STATE_EXIT = 3;    //出口へ帰る
        public const int STATE_WORK = 4;    //建物の中
        public const int PARAM_NUM = 4;     //戦闘パラメータの数
        public const int PARAM_SPEED = 3;   //素早さ
        public int id_;
        public int type_;
        public int state_;
        public int flag_;           //bit 8:一覧に出さない
        public string friend_;      //フレンドのid、フレンドでなければnull
        public int syumi_;          //趣味(SyumiData)
        public int charaId_;        //Character
        public int vehicleId_ = -1; //VehicleData、-1でなし
        public SyouhinObject syouhin_;  //手に取った商品
        public int searchCount_;    //店を探した回数
        public int dir_;
        public int x_;
        public int y_;
        /// <summary>
        /// Indexed by parameter type 0 to PARAM_NUM-1, the same indexing as the character's param_.
        /// </summary>
        public int[] param_ = new int[PARAM_NUM];  //育った分の戦闘パラメータ
        public int addParameterType_;
        public int addParameterValue_;
        public java.util.Vector script_ = new java.util.Vector();    //行動スクリプト
        /// <summary>
        /// Filled only by Deserialize and read by Deserialize2; {-1, -1, -1} means no held product.
        /// </summary>
        private int[] syouhinRef_ = { -1, -1, -1 };  //商品のある建物xi, yiと番号

        public Human(){
        }

        public Human(int id, int type, int charaId, int syumi){
            id_ = id;
            type_ = type;
            charaId_ = charaId;
            syumi_ = syumi;
        }

        public data.Character GetCharacter(){
            return main.AppData.GetInstance().characters_[charaId_];
        }

        public data.VehicleData GetVehicle(){
            // A negative vehicleId_ means no vehicle and yields null instead of indexing the
            // table.
            return vehicleId_<0 ? null : main.AppData.GetInstance().vehicleData_[vehicleId_];
        }

        public data.SyumiData GetSyumi(){
            return main.AppData.GetInstance().syumiData_[syumi_];
        }

        /** キャラの値と育った分の合計 */
        public int GetParamBattle(int type){
            // Example: a character base of 40 plus 15 grown gives 55. type must be below
            // PARAM_NUM.
            return GetCharacter().param_[type]+param_[type];
        }

        public void DrawHumanScale(Graphics g, int x, int y, int seb, int frame){
            ResourceManager res = main.AppData.GetInstance().GetBodyResource(charaId_);
            res.seb[seb].DrawFrame(g, x, y, res.img, frame, -1);
        }

        public void ClearScript(){
            script_.RemoveAllElements();
        }

        /** 商品を戻し、建物を出て出口へ帰る */
        public void ReturnExit(){
            // The held product is set back to state 1 (finished in SyouhinObject) before the
            // reference is dropped, so it is no longer marked as held.
            if(syouhin_!=null){
                syouhin_.ChangeState(1);
                syouhin_ = null;
            }
            Map map = main.AppData.GetInstance().scene_.GetTownMap();
            // Removes this human from the humans_ list of every building on the displayed town
            // map, whichever one it was in.
            for(int i=0; i<map.buildings_.Size(); i++){
                map.buildings_.ElementAt(i).humans_.RemoveElement(this);
            }
            state_ = STATE_EXIT;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, id_);
            StreamUtil.WriteInt(os, type_);
            StreamUtil.WriteInt(os, state_);
            StreamUtil.WriteInt(os, flag_);
            // A bool flag precedes the string so that a null friend_ round-trips as null.
            StreamUtil.WriteBool(os, friend_!=null);
            if(friend_!=null){
                StreamUtil.WriteString(os, friend_);
            }
            StreamUtil.WriteInt(os, syumi_);
            StreamUtil.WriteInt(os, charaId_);
            StreamUtil.WriteInt(os, vehicleId_);
            StreamUtil.WriteInt(os, searchCount_);
            StreamUtil.WriteInt(os, dir_);
            StreamUtil.WriteInt(os, x_);
            StreamUtil.WriteInt(os, y_);
            for(int i=0; i<PARAM_NUM; i++){
                StreamUtil.WriteInt(os, param_[i]);
            }
            StreamUtil.WriteInt(os, addParameterType_);
            StreamUtil.WriteInt(os, addParameterValue_);
            // 手に取った商品は建物の位置と棚の番号で書く
            int[] r = { -1, -1, -1 };
            Map map = main.AppData.GetInstance().scene_.GetTownMap();
            // Scans each building, and if several hold the same product, the last match wins. With
            // no held product the loop body never runs and the -1s are written.
            for(int i=0; syouhin_!=null && i<map.buildings_.Size(); i++){
                Building b = map.buildings_.ElementAt(i);
                if(b.syouhin_.Contains(syouhin_)){
                    r = new int[]{ b.xi_, b.yi_, b.syouhin_.IndexOf(syouhin_) };
                }
            }
            for(int i=0; i<3; i++){
                StreamUtil.WriteInt(os, r[i]);
            }
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            id_ = StreamUtil.ReadInt(@is);
            type_ = StreamUtil.ReadInt(@is);
            state_ = StreamUtil.ReadInt(@is);
            flag_ = StreamUtil.ReadInt(@is);
            friend_ = StreamUtil.ReadBool(@is) ? StreamUtil.ReadString(@is) : null;
            syumi_ = StreamUtil.ReadInt(@is);
            charaId_ = StreamUtil.ReadInt(@is);
            vehicleId_ = StreamUtil.ReadInt(@is);
            searchCount_ = StreamUtil.ReadInt(@is);
            dir_ = StreamUtil.ReadInt(@is);
            x_ = StreamUtil.ReadInt(@is);
            y_ = StreamUtil.ReadInt(@is);
            for(int i=0; i<PARAM_NUM; i++){
                param_[i] = StreamUtil.ReadInt(@is);
            }
            addParameterType_ = StreamUtil.ReadInt(@is);
            addParameterValue_ = StreamUtil.ReadInt(@is);
            // Only the raw position triple is kept here; the product object is resolved later in
            // Deserialize2.
            for(int i=0; i<3; i++){
                syouhinRef_[i] = StreamUtil.ReadInt(@is);
            }
        }

        /** 町を読んだ後に手に取った商品をつなぐ */
        public void Deserialize2(){
            Map map = main.AppData.GetInstance().scene_.GetTownMap();
            syouhin_ = null;
            // CheckLot rejects the -1 written for no product, so syouhin_ stays null; a shelf
            // index past the building's list also leaves it null.
            if(map.CheckLot(syouhinRef_[0], syouhinRef_[1])){
                // mapchips_ is indexed [yi][xi], so syouhinRef_[1] comes first.
                Building b = map.mapchips_[syouhinRef_[1]][syouhinRef_[0]].GetBuilding();
                if(b!=null && syouhinRef_[2]<b.syouhin_.Size()){
                    syouhin_ = b.syouhin_.ElementAt(syouhinRef_[2]);
                }
            }
        }
    }
}
