/*
 * Tracks a product made in a building. It starts with the product data's production seconds,
 * counts down only while in production and becomes finished at zero. Other code moves it between
 * states through ChangeState, and save and load copy the three fields in order.
 */
using bririlin.unity.util;

namespace game
{
    /** 建物で作る商品。state_ 0:製造中 1:完成 2:客が手に取っている */
    public class SyouhinObject {
        public int syouhinId_;
        public int state_;
        public long second_;    //完成までの秒

        public SyouhinObject(){
        }

        public SyouhinObject(int syouhinId){
            syouhinId_ = syouhinId;
            second_ = GetSyouhinData().second_;
        }

        public data.SyouhinData GetSyouhinData(){
            return main.AppData.GetInstance().syouhinData_[syouhinId_];
        }

        public void ChangeState(int state){
            state_ = state;
        }

        /** 製造を進める。0秒になったら完成 */
        public void SubSecond(long second){
            if(state_!=0){
                return;
            }
            // Clamped at zero, so 5 seconds left minus 8 gives 0 and the product completes in this
            // call.
            second_ = System.Math.Max(second_-second, 0);
            if(second_==0){
                ChangeState(1);
            }
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, syouhinId_);
            StreamUtil.WriteInt(os, state_);
            StreamUtil.WriteLong(os, second_);
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            syouhinId_ = StreamUtil.ReadInt(@is);
            state_ = StreamUtil.ReadInt(@is);
            second_ = StreamUtil.ReadLong(@is);
        }
    }
}
