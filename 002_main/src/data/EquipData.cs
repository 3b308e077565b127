using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// An equipment (suit, weapon...). Only state_ changes and is saved.
	/// </summary>
	public class EquipData
	{
		public int id_;
		public int type_;
		public int flag_;
		public int state_;
		public int rare_;
		public int star_;
		public int element_;
		public int rank_;
		public int seb_;		//本体リソースの seb

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

		/** 戦闘用の本体を倍率 scale(%) で描く */
		public void DrawBattleBody(bririlin.unity.ui.Graphics g, int x, int y, int frame, int part, int scale)
		{
			main.AppData app = main.AppData.GetInstance();
			app.DrawSebScale2(g, (float)x, (float)y, app.GetBodyResource(-1).seb[seb_], frame, part, scale, (java.util.Vector<bririlin.unity.ui.Matrix>)null);
		}

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, state_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			state_ = StreamUtil.ReadInt(@is);
		}
	}
}
