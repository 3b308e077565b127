namespace data
{
	/// <summary>
	/// An equipment (suit, weapon...). Only state_ changes and is saved.
	/// </summary>
	public class EquipData : StateData
	{
		public int type_;
		public int flag_;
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
			app.DrawSebScale2(g, x, y, app.GetBodyResource(-1).seb[seb_], frame, part, scale, null);
		}
	}
}
