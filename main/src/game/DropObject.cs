/*
 * Models an item lying on a town map. It counts down its remaining seconds and, when they run out,
 * marks itself gone and leaves its map's drop list. Saving writes the dropping building as its
 * cell position, or -1, -1 when there is none. Loading keeps only that position in
 * buildingXi_/buildingYi_, and Map.DeserializeFinal later turns it back into a Building reference.
 */
using bririlin.unity.util;

namespace game
{
    /** マップに落ちている物。state_ 0:落ちている 1:消えた */
    public class DropObject {
        public const int LIFE_SECOND = 3600;    //採掘以外の物が消えるまで
        public int x_;          //ドット座標
        public int y_;
        public int state_;
        public Building building_;  //落とした建物
        public int sozaiId_ = -1;   //-1は素材でない
        public int num_;
        public long second_ = LIFE_SECOND;
        public Map map_;
        public int buildingXi_ = -1;
        public int buildingYi_ = -1;

        public DropObject(){
        }

        public DropObject(int x, int y, int sozaiId, int num, Building building){
            x_ = x;
            y_ = y;
            sozaiId_ = sozaiId;
            num_ = num;
            building_ = building;
        }

        /** 時間がたつと消える */
        public void SubSecond(long second){
            // Once gone (state_ 1), further ticks do nothing, so the drop is removed from
            // map_.drops_ only once.
            if(state_!=0){
                return;
            }
            second_ -= second;
            // Example: second_ 5 with second 8 gives -3, which still counts as expired. map_ must
            // be set before this point.
            if(second_<=0){
                state_ = 1;
                map_.drops_.RemoveElement(this);
            }
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, x_);
            StreamUtil.WriteInt(os, y_);
            StreamUtil.WriteInt(os, state_);
            StreamUtil.WriteInt(os, sozaiId_);
            StreamUtil.WriteInt(os, num_);
            StreamUtil.WriteLong(os, second_);
            // The building's cell position is written instead of the object. -1 marks no building
            // and fails Map.CheckLot on load.
            StreamUtil.WriteInt(os, building_==null ? -1 : building_.xi_);
            StreamUtil.WriteInt(os, building_==null ? -1 : building_.yi_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            x_ = StreamUtil.ReadInt(@is);
            y_ = StreamUtil.ReadInt(@is);
            state_ = StreamUtil.ReadInt(@is);
            sozaiId_ = StreamUtil.ReadInt(@is);
            num_ = StreamUtil.ReadInt(@is);
            second_ = StreamUtil.ReadLong(@is);
            buildingXi_ = StreamUtil.ReadInt(@is);
            buildingYi_ = StreamUtil.ReadInt(@is);
        }
    }
}
