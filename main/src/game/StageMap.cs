/*
 * Stores the current battle's stage id, its target and elapsed seconds, written and read in that
 * order as int, int, long. A newly constructed stage starts with zero elapsed time.
 */
using bririlin.unity.util;

namespace game
{
    /** 戦闘中のステージ */
    public class StageMap {
        public int stageId_;    //StageData
        public int target_;     //狙う相手
        public long second_;    //経過秒

        public StageMap(){
        }

        public StageMap(int stageId, int target){
            stageId_ = stageId;
            target_ = target;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, stageId_);
            StreamUtil.WriteInt(os, target_);
            StreamUtil.WriteLong(os, second_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            stageId_ = StreamUtil.ReadInt(@is);
            target_ = StreamUtil.ReadInt(@is);
            second_ = StreamUtil.ReadLong(@is);
        }
    }
}
