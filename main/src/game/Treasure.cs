/*
 * Records a treasure found on a stage as a content kind, an id within that kind and a count. These
 * are saved and loaded as three ints in that order, so both methods must stay in step.
 */
using bririlin.unity.util;

namespace game
{
    /** ステージで見つけた宝 */
    public class Treasure {
        public int type_;   //中身の種類
        public int id_;     //中身のid
        public int num_;

        public Treasure(){
        }

        public Treasure(int type, int id, int num){
            type_ = type;
            id_ = id;
            num_ = num;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, type_);
            StreamUtil.WriteInt(os, id_);
            StreamUtil.WriteInt(os, num_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            type_ = StreamUtil.ReadInt(@is);
            id_ = StreamUtil.ReadInt(@is);
            num_ = StreamUtil.ReadInt(@is);
        }
    }
}
