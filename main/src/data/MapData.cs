namespace data
{
	/// <summary>
	/// A map layout: chips_ holds a ChipModel id per cell (row-major, width_ * height_, -1 empty);
	/// buildings_ rows are {chipModelId, xi, yi, buildSecondLeft}, left &gt; 0 still under construction.
	/// </summary>
	public class MapData
	{
		public int id_;
		public int flag_;
		public int width_;
		public int height_;
		public int[] chips_;
		public int[][] buildings_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}
	}
}
