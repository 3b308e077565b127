using bririlin.unity.util;

namespace data
{
	/// <summary>
	/// A battle team: member_ holds Human ids (-1 empty); flag 2 marks the friend team. Only
	/// member_ is saved.
	/// </summary>
	public class TeamBattleData
	{
		public int id_;
		public int flag_;
		public int[] member_;

		public bool Check(int flag)
		{
			return (flag_ & flag) != 0;
		}

		/** メンバーのコスト合計 */
		public int GetFriendCost()
		{
			int cost = 0;
			for (int i = 0; i < member_.Length; i++)
			{
				game.Human human = member_[i] == -1 ? null : main.AppData.GetInstance().GetHuman(member_[i]);
				if (human != null)
				{
					cost += human.GetCharacter().cost_;
				}
			}
			return cost;
		}

		public void Serialize(java.io.ByteArrayOutputStream os)
		{
			StreamUtil.WriteInt(os, member_.Length);
			for (int i = 0; i < member_.Length; i++)
			{
				StreamUtil.WriteInt(os, member_[i]);
			}
		}

		public void Deserialize(java.io.ByteArrayInputStream @is)
		{
			member_ = new int[StreamUtil.ReadInt(@is)];
			for (int i = 0; i < member_.Length; i++)
			{
				member_[i] = StreamUtil.ReadInt(@is);
			}
		}
	}
}
