/*
 * Wraps a Human taking part in a battle with its position, height above ground, facing, a power
 * gauge, a giant flag and timed skill effects. The gauge limit and cost come from the human's
 * speed, and drawing scales the body sprite by a percentage. Saving stores the human by id_, and
 * after humans are loaded DeserializeHuman resolves it back through AppData.GetHuman.
 */
using bririlin.unity.ui;
using bririlin.unity.util;

namespace game
{
    /** 戦闘に出ている人 */
    public class StageHuman {
        public int id_;             //Humanのid
        public Human human_;
        public int x_;
        public int y_;
        public float z_;            //地面からの高さ
        public int dir_;
        public int powerGauge_;     //たまった力(フレーム)
        public bool big_;           //巨大化中
        public java.util.Vector<long[]> kouka_ = new java.util.Vector<long[]>();  //スキル効果{種類ビット, 残りフレーム}

        public StageHuman(){
        }

        public StageHuman(Human human){
            human_ = human;
            id_ = human.id_;
        }

        public data.Character GetCharacter(){
            return human_.GetCharacter();
        }

        /** 大きさ(%)。bigなら巨大化を含める */
        public int GetScale(bool big){
            // Example: a base scale of 100 becomes 200 only when big is true and big_ is set;
            // otherwise the base scale is returned.
            return GetCharacter().GetScale()*(big && big_ ? 2 : 1);
        }

        /** 種類ビットが重なるスキル効果 */
        public java.util.Vector<long[]> GetSkillKouka(long type){
            java.util.Vector<long[]> ret = new java.util.Vector<long[]>();
            for(int i=0; i<kouka_.Size(); i++){
                // Keeps effects whose type bits share any bit with type, so a mask of several bits
                // matches an effect of any of those kinds. The returned vector holds the same
                // arrays as kouka_.
                if((kouka_.ElementAt(i)[0] & type)!=0){
                    ret.AddElement(kouka_.ElementAt(i));
                }
            }
            return ret;
        }

        /** 力がたまるまでのフレーム。素早いほど短い(60〜300) */
        public int GetSpeedPowerFrameLimit(){
            // Example: speed 100 gives 200 frames. Speed 250 gives 50, which is clamped to 60, and
            // a negative speed would exceed 300 and is clamped to 300.
            return System.Math.Clamp(300-human_.GetParamBattle(Human.PARAM_SPEED), 60, 300);
        }

        /** 技1回で使う力 */
        public int GetPowerGaugeSubValue(){
            // Half the limit, rounded down by integer division, e.g. 100 for a 200-frame limit.
            return GetSpeedPowerFrameLimit()/2;
        }

        public void DrawHumanScale(Graphics g, int x, int y, int seb, int frame, int scale, bool flip, bool shadow){
            ResourceManager res = main.AppData.GetInstance().GetBodyResource(human_.charaId_);
            if(shadow){
                g.SetColor(0, 0, 0, 96);
                // The shadow ellipse is centred on x and shifted down by the height z_.
                g.FillArc(x-8, y+(int)z_-3, 16, 6, 0, 360);
            }
            // The current matrix is saved and restored so the scale and flip apply only to this
            // sprite.
            Matrix saved = g.GetMatrix(null);
            // scale is a percentage applied around (x, y), so 150 draws the sprite 1.5 times
            // larger.
            g.SetMatrix(Matrix.Scale(scale/100f, scale/100f, x, y));
            g.SetFlipMode(flip ? 2 : 0);
            res.seb[seb].DrawFrame(g, x, y, res.img, frame, -1);
            g.SetFlipMode(0);
            g.SetMatrix(saved);
        }

        public void Serialize(java.io.ByteArrayOutputStream os){
            StreamUtil.WriteInt(os, id_);
            StreamUtil.WriteInt(os, x_);
            StreamUtil.WriteInt(os, y_);
            // z_ is written as an int, so a fractional height is truncated on save.
            StreamUtil.WriteInt(os, (int)z_);
            StreamUtil.WriteInt(os, dir_);
            StreamUtil.WriteInt(os, powerGauge_);
            StreamUtil.WriteBool(os, big_);
            StreamUtil.WriteInt(os, kouka_.Size());
            for(int i=0; i<kouka_.Size(); i++){
                StreamUtil.WriteLong(os, kouka_.ElementAt(i)[0]);
                StreamUtil.WriteLong(os, kouka_.ElementAt(i)[1]);
            }
        }

        public void Deserialize(java.io.ByteArrayInputStream @is){
            id_ = StreamUtil.ReadInt(@is);
            x_ = StreamUtil.ReadInt(@is);
            y_ = StreamUtil.ReadInt(@is);
            z_ = StreamUtil.ReadInt(@is);
            dir_ = StreamUtil.ReadInt(@is);
            powerGauge_ = StreamUtil.ReadInt(@is);
            big_ = StreamUtil.ReadBool(@is);
            int count = StreamUtil.ReadInt(@is);
            for(int i=0; i<count; i++){
                kouka_.AddElement(new long[]{ StreamUtil.ReadLong(@is), StreamUtil.ReadLong(@is) });
            }
        }

        /** 人を読んだ後にidからつなぐ */
        public void DeserializeHuman(){
            human_ = main.AppData.GetInstance().GetHuman(id_);
        }
    }
}
