using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A battle stage: secondLimit_ seconds, killNum_ enemies to beat, map_ -1 for no map. Only
	/// state_ is saved.
	/// </summary>
	public class StageData
	{
		public int id_;
		public int state_;
		public int map_;
		public int secondLimit_;
		public int killNum_;

		/** 残り秒数(経過は20フレームで1秒) */
		public long GetRestSecond()
		{
			long rest = (secondLimit_ * 20L - main.AppData.GetInstance().save_.lngs[main.AppData.SAVEL_BATTLE_KEIKA_FRAME]) / 20L;
			return rest < 0 ? 0 : rest;
		}

		public int GetKillNum()
		{
			return killNum_;
		}

		/** 残りの敵数 */
		public int GetRestNum()
		{
			return System.Math.Max(killNum_ - main.AppData.GetInstance().save_.ints[main.AppData.SAVEI_KILL_ENEMY_NUM], 0);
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
