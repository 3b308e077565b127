namespace data
{
	/// <summary>
	/// A map chip model: ground, road or building. type_ 8 is the robot base, 16 a building with
	/// child slots. Only state_ changes and is saved.
	/// </summary>
	public class ChipModel : StateData
	{
		public int type_;
		public int flag_;
		public int rotateRefId_;	//回転違いの相方(-1なし)
		public int hatakeType_;
		public int frame_;
		public int seb_;
		public int visitAnime_;
		public int height_;			//高さの段数
		public int price_;
		public int bonusMoney_;
		public int bonusNiku_;
		public int saikutsuSecond_;	//採掘間隔(0は採掘しない)
		public int saikutsuSozai_;
		public int taihouSecond_;	//大砲の間隔(0は大砲なし)
		public int syouhin_;		//住人が作る商品(-1なし)
		public int childNum_;
		public int earnMoney_;		//1時間あたりの収入
		public int[] param_;

		/** flag_ のビットが立っているか */
		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

		public int GetHeightNum()
		{
			return height_;
		}

		public int GetPrice()
		{
			return price_;
		}
	}
}
