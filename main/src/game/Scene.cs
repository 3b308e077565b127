/*
 * Holds the player's own town and the town being shown, which are the same Map unless another town
 * is visited. Saving writes the own town, then a flag, then the shown town only when it differs.
 * Loading mirrors this and otherwise shares one Map, and DeserializeFinal links each distinct map
 * once.
 */
using bririlin.unity.util;

namespace game
{
    /** 町全体。中心の町と、いま表示している町 */
    public class Scene {
        public Map center_;     //自分の町
        public Map town_;       //表示中の町

        public Scene(){
        }

        public Scene(Map map){
            center_ = map;
            town_ = map;
        }

        public Map GetTownMap(){
            return town_;
        }

        public Map GetCenterMap(){
            return center_;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            center_.Serialize(os);
            StreamUtil.WriteBool(os, town_!=center_);
            if(town_!=center_){
                town_.Serialize(os);
            }
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            center_ = new Map();
            center_.Deserialize(@is);
            town_ = center_;
            if(StreamUtil.ReadBool(@is)){
                town_ = new Map();
                town_.Deserialize(@is);
            }
        }

        /** 全データ読み込み後に人や建物の参照をつなぐ */
        public void DeserializeFinal(){
            center_.DeserializeFinal();
            if(town_!=center_){
                town_.DeserializeFinal();
            }
        }
    }
}
