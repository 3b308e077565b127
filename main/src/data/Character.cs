using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A character (resident or battle figure). Only state_ changes and is saved.
	/// </summary>
	public class Character : StateData
	{
		public int height_;
		public int scale_;			//表示倍率(%)
		public int shadowFrame_;
		public int cost_;			//チームに入れるときのコスト
		public int[] param_;		//戦闘パラメータ

		public int GetScale()
		{
			return scale_;
		}

		public int GetShadowFrame()
		{
			return shadowFrame_;
		}

		/** 本体リソースの seb/frame を描く */
		public void Draw(bririlin.unity.ui.Graphics g, int x, int y, int seb, int frame)
		{
			bririlin.unity.ui.ResourceManager res = main.AppData.GetInstance().GetBodyResource(id_);
			res.seb[seb].DrawFrame(g, x, y, res.img, frame, -1);
		}
	}
}
