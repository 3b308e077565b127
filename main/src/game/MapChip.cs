/*
 * Represents one map cell: a terrain model id, resolved through AppData's chipModels_ with -1
 * giving null, and the building placed on the cell, if any.
 */
namespace game
{
    /** マップの1マス */
    public class MapChip {
        public int modelId_ = -1;   //地形のChipModel、-1でなし
        public Building building_;  //このマスの建物

        public MapChip(int modelId){
            modelId_ = modelId;
        }

        public data.ChipModel GetModel(){
            return modelId_<0 ? null : main.AppData.GetInstance().chipModels_[modelId_];
        }

        public Building GetBuilding(){
            return building_;
        }
    }
}
