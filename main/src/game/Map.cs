/*
 * Holds one town: a grid of cells built from map data or a save, the buildings placed on it, the
 * items lying on it and a list of guidance ids. Buildings are registered both in buildings_ and in
 * their cell, and drops point back to this map. Loading happens in two steps: Deserialize rebuilds
 * cells, buildings and drops from the stream, then DeserializeFinal, called once humans are
 * loaded, lets each building relink and turns each drop's saved cell back into its Building.
 */
using bririlin.unity.util;

namespace game
{
    /** 町のマップ: マス、建物、落ちている物 */
    public class Map {
        public const int CHIP_SIZE = 32;    //1マスのドット数
        public data.MapData data_;
        public int width_;
        public int height_;
        public MapChip[][] mapchips_;       //[yi][xi]
        public java.util.Vector<Building> buildings_ = new java.util.Vector<Building>();
        public java.util.Vector<DropObject> drops_ = new java.util.Vector<DropObject>();
        public java.util.Vector<int> yuudouHistory_ = new java.util.Vector<int>();  //表示中の誘導

        public Map(){
        }

        public Map(data.MapData data){
            data_ = data;
            width_ = data.width_;
            height_ = data.height_;
            mapchips_ = new MapChip[height_][];
            for(int y=0; y<height_; y++){
                mapchips_[y] = new MapChip[width_];
                for(int x=0; x<width_; x++){
                    // data.chips_ is a flat row-major array: cell (x, y) is at y*width_+x, so x 3,
                    // y 2 on a width of 10 is index 23.
                    mapchips_[y][x] = new MapChip(data.chips_[y*width_+x]);
                }
            }
        }

        /** マップ内のマスか */
        public bool CheckLot(int xi, int yi){
            // Also rejects the -1 sentinel positions written for missing buildings and products.
            return xi>=0 && yi>=0 && xi<width_ && yi<height_;
        }

        /** ドット座標からマス{xi, yi} */
        public int[] GetCellLocation(int x, int y){
            // Negative coordinates map to -1 rather than dividing toward zero, which would put x
            // -5 into cell 0. x 70 gives cell 2 with 32-dot cells.
            return new int[]{ x<0 ? -1 : x/CHIP_SIZE, y<0 ? -1 : y/CHIP_SIZE };
        }

        /** 建物を置く */
        public void AddBuilding(Building b){
            // Keeps three links in step: the building's map_, the building list and the cell at
            // [yi][xi]. b.xi_ and b.yi_ must lie inside the map.
            b.map_ = this;
            buildings_.AddElement(b);
            mapchips_[b.yi_][b.xi_].building_ = b;
        }

        /** 誘導を履歴から消す */
        public void RemoveYuudouHistoryForce(int id){
            yuudouHistory_.RemoveElement(id);
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, data_.id_);
            StreamUtil.WriteInt(os, width_);
            StreamUtil.WriteInt(os, height_);
            for(int y=0; y<height_; y++){
                for(int x=0; x<width_; x++){
                    // Only each cell's model id is saved; building links in the cells are rebuilt
                    // through AddBuilding on load.
                    StreamUtil.WriteInt(os, mapchips_[y][x].modelId_);
                }
            }
            StreamUtil.WriteInt(os, buildings_.Size());
            for(int i=0; i<buildings_.Size(); i++){
                buildings_.ElementAt(i).Serialize(os);
            }
            StreamUtil.WriteInt(os, drops_.Size());
            for(int i=0; i<drops_.Size(); i++){
                drops_.ElementAt(i).Serialize(os);
            }
            StreamUtil.WriteInt(os, yuudouHistory_.Size());
            for(int i=0; i<yuudouHistory_.Size(); i++){
                StreamUtil.WriteInt(os, yuudouHistory_.ElementAt(i));
            }
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            // Width and height come from the stream, not from the map data looked up here.
            data_ = main.AppData.GetInstance().mapData_[StreamUtil.ReadInt(@is)];
            width_ = StreamUtil.ReadInt(@is);
            height_ = StreamUtil.ReadInt(@is);
            mapchips_ = new MapChip[height_][];
            for(int y=0; y<height_; y++){
                mapchips_[y] = new MapChip[width_];
                for(int x=0; x<width_; x++){
                    mapchips_[y][x] = new MapChip(StreamUtil.ReadInt(@is));
                }
            }
            int count = StreamUtil.ReadInt(@is);
            for(int i=0; i<count; i++){
                Building b = new Building();
                b.Deserialize(@is);
                // AddBuilding sets map_ and the cell link for each loaded building, in saved
                // order.
                AddBuilding(b);
            }
            count = StreamUtil.ReadInt(@is);
            for(int i=0; i<count; i++){
                DropObject drop = new DropObject();
                drop.Deserialize(@is);
                // map_ must be set here because DropObject.SubSecond removes the drop through it.
                drop.map_ = this;
                drops_.AddElement(drop);
            }
            count = StreamUtil.ReadInt(@is);
            for(int i=0; i<count; i++){
                yuudouHistory_.AddElement(StreamUtil.ReadInt(@is));
            }
        }

        /** 人と建物の参照をつなぐ(人を読んだ後) */
        public void DeserializeFinal(){
            for(int i=0; i<buildings_.Size(); i++){
                buildings_.ElementAt(i).DeserializeFinal();
            }
            for(int i=0; i<drops_.Size(); i++){
                DropObject drop = drops_.ElementAt(i);
                // Drops saved without a building carry -1 and are skipped, leaving building_ null.
                if(CheckLot(drop.buildingXi_, drop.buildingYi_)){
                    drop.building_ = mapchips_[drop.buildingYi_][drop.buildingXi_].GetBuilding();
                }
            }
        }
    }
}
