/*
 * Resets the per-game collections, counters and currencies of AppData to fresh values, then builds
 * the first town from mapData_[0]. Each building listed in the map data is added to the map. One
 * working resident and two customers are then placed around the first finished building whose
 * model has a product index of zero or more. Nothing is placed if no building qualifies.
 */
using bririlin.unity.util;

namespace main
{
public partial class AppData : bririlin.unity.ui.SaveRecorder
{
	public const long START_MONEY = 3000;	//初期資金

	/// <summary>
	/// Sets up a new game's variables and the starting town from mapData_[0]. LoadGame calls it
	/// too and then overwrites what the save holds.
	/// </summary>
	public void NewVariable()
	{
		// New vectors replace the old ones rather than clearing them, so any object still holding
		// a previous game's vector keeps that vector's contents.
		popupMessages_ = new java.util.Vector();
		effect_ = new java.util.Vector();
		effectStageMap_ = new java.util.Vector();
		destructSmokes_ = new java.util.Vector();
		buildEffects_ = new java.util.Vector<int[]>();
		strTable_ = new java.util.Vector();
		ticketHistory_ = new java.util.Vector<long[]>();
		delayEvents_ = new java.util.Vector();
		// Both arrays are sized from master tables, so eventData_ and chipModels_ must already be
		// loaded before this runs.
		eventNum_ = new int[eventData_.Length];
		haveChipModels_ = new int[chipModels_.Length];
		equips_ = new java.util.Vector<game.Equip>();
		robotEquip_ = null;
		treasures_ = new java.util.Vector<game.Treasure>();
		reward_equip_list_ = new java.util.Vector<int[]>();
		reward_sennou_list_ = new java.util.Vector<int[]>();
		reward_kaizou_list_ = new java.util.Vector<int[]>();
		stageMap_ = null;
		currentStage_ = null;
		battleHumans_ = new java.util.Vector<game.StageHuman>();
		battleResidents_ = new java.util.Vector<game.StageHuman>();
		// Every one of the EDIT_RESIDENTS_LIMIT slots is filled by the loop below, so later code
		// such as GetScoreBonusCount can call Size() on each slot without null checks.
		editResidents_ = new java.util.Vector<game.Human>[EDIT_RESIDENTS_LIMIT];
		battleBonusLog_ = new java.util.Vector[EDIT_RESIDENTS_LIMIT];
		for (int i = 0; i < EDIT_RESIDENTS_LIMIT; i++)
		{
			editResidents_[i] = new java.util.Vector<game.Human>();
			battleBonusLog_[i] = new java.util.Vector();
		}
		// Entries start null; the length KICHIEQUIP_ROBOT + 1 makes index KICHIEQUIP_ROBOT valid,
		// and GetGattaiWazaData reads index 3 of this array.
		kichiEquips_ = new data.KichiEquipData[KICHIEQUIP_ROBOT + 1];
		money_ = new SecureLong(START_MONEY);
		researchPoint_ = new SecureInt(0);
		friendPoint_ = new SecureInt(0);
		rank_ = new SecureInt(1);	//ランク1から
		exp_ = new SecureInt(0);
		// Stamina starts at whatever GetStaminaMax returns, with its second counter at zero.
		stamina_ = new SecureInt(GetStaminaMax());
		staminaSecond_ = new SecureInt(0);

		// 最初の町: 建物はマップデータのまま(工事中のものも)。商品を作れる完成した建物に住人を置く
		game.Map map = new game.Map(mapData_[0]);
		scene_ = new game.Scene(map);
		humans_ = new java.util.Vector<game.Human>();
		game.Building shop = null;
		// Each row passes its first four ints to the Building constructor; only the first building
		// that qualifies becomes shop, and later matches are ignored.
		for (int i = 0; i < map.data_.buildings_.Length; i++)
		{
			int[] row = map.data_.buildings_[i];
			game.Building b = new game.Building(row[0], row[1], row[2], row[3]);
			map.AddBuilding(b);
			if (shop == null && !b.IsConstructing() && b.GetModel().syouhin_ >= 0)
			{
				shop = b;
			}
		}
		if (shop != null)
		{
			// Centres the humans on the shop's chip, e.g. with CHIP_SIZE 16 and xi_ 3 this gives 3
			// * 16 + 8 = 56.
			int x = shop.xi_ * game.Map.CHIP_SIZE + game.Map.CHIP_SIZE / 2;
			int y = shop.yi_ * game.Map.CHIP_SIZE + game.Map.CHIP_SIZE / 2;
			game.Human resident = new game.Human(0, game.Human.TYPE_RESIDENT, 0, 0);
			resident.state_ = game.Human.STATE_WORK;
			resident.x_ = x;
			resident.y_ = y;
			shop.resident_ = resident;
			shop.zidouHojuu_ = true;
			// The shop gets auto-restock and one product object built from its model's syouhin_
			// index, which the condition above guarantees is zero or more.
			shop.syouhin_.AddElement(new game.SyouhinObject(shop.GetModel().syouhin_));
			humans_.AddElement(resident);
			// 店の前を歩く客と、遊びに来たフレンド
			game.Human customer = new game.Human(1, game.Human.TYPE_CUSTOMER, 1, 0);
			// The customer stands one chip below the shop, and the friend stands one chip below
			// and one chip to the right.
			customer.x_ = x;
			customer.y_ = y + game.Map.CHIP_SIZE;
			humans_.AddElement(customer);
			game.Human friend = new game.Human(2, game.Human.TYPE_CUSTOMER, 2, 0);
			friend.friend_ = "F0001";
			friend.x_ = x + game.Map.CHIP_SIZE;
			friend.y_ = y + game.Map.CHIP_SIZE;
			humans_.AddElement(friend);
		}
	}
}
}
