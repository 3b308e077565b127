namespace data
{
	/// <summary>
	/// A battle stage: secondLimit_ seconds, killNum_ enemies to beat, map_ -1 for no map. Only
	/// state_ is saved.
	/// </summary>
	public class StageData : StateData
	{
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
	}
}
