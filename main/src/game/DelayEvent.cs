/*
 * Holds an event id and an int value to run later. Both are written and read as two ints in that
 * order, so Serialize and Deserialize must keep the same field order.
 */
using bririlin.unity.util;

namespace game
{
    /** あとで実行するイベント */
    public class DelayEvent {
        public int id_;     //EventData
        public int value_;  //イベントに渡す値

        public DelayEvent(){
        }

        public DelayEvent(int id, int value){
            id_ = id;
            value_ = value;
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, id_);
            StreamUtil.WriteInt(os, value_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            id_ = StreamUtil.ReadInt(@is);
            value_ = StreamUtil.ReadInt(@is);
        }
    }
}
