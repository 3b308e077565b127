/*
 * Pairs a per-inventory id with an equipment definition. Saving stores the definition's id_, and
 * loading uses it as an index into AppData's equipData_, so that id must match its position there.
 */
using bririlin.unity.util;

namespace game
{
    /** 持っている装備品 */
    public class Equip {
        public int id_;                 //持ち物ごとのid
        public data.EquipData equipData_;

        public Equip(){
        }

        public Equip(int id, data.EquipData equipData){
            id_ = id;
            equipData_ = equipData;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, id_);
            StreamUtil.WriteInt(os, equipData_.id_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            id_ = StreamUtil.ReadInt(@is);
            equipData_ = main.AppData.GetInstance().equipData_[StreamUtil.ReadInt(@is)];
        }
    }
}
