using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A patrol team; second_ counts the patrol down (-1 when none). Only second_ is saved.
	/// </summary>
	public class TeamPatrolData
	{
		public int id_;
		public long second_;

		/** パトロール中か (0 is its last second; it ends below 0, so AddSecond ends it once) */
		public bool IsRunPatrol()
		{
			return second_ >= 0;
		}

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteLong(os, second_);
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			second_ = StreamUtil.ReadLong(@is);
		}
	}
}
