/*
 * Each test starts a game in a fresh temporary save folder, changes state, saves with OnSaveGame
 * and boots again on the same folder, then checks what the loaded AppData holds. Record reads raw
 * bytes from record store 0, so tests can compare or rewrite whole records between boots. The
 * tests cover the shipped new game, round-tripping of values and object links, auto-save
 * suppression and backup records, ticket-to-coin conversion, rules applied after load, and battle
 * data.
 */
namespace tests {

	using Xunit;
	using bririlin.unity.io;
	using bririlin.unity.util;
	using game;
	using main;
	using system.coin;

	public class SaveLoadTests {
		/// <summary>
		/// Reads the given record of store 0 in the folder set by the last Game.Start.
		/// </summary>
		private static byte[] Record(int id) {
			return RecordStore.ReadRecord(0, id);
		}

		private static Human Visitor(int id, string friend) {
			Human h = new Human(id, Human.TYPE_CUSTOMER, 0, 0);
			h.friend_ = friend;
			h.searchCount_ = 1;
			return h;
		}

		[Fact]
		public void NewGameStartsFromShippedData() {
			AppData app = Game.Start();
			Assert.True(app.characters_.Length > 1 && app.chipModels_.Length > 1 && app.syumiData_.Length > 1 && app.yuudouTextData_.Length > 1);
			Map map = app.scene_.GetTownMap();
			bool building = false, producing = false, mining = false;
			for (int i = 0; i < map.buildings_.Size(); i++) {
				Building b = map.buildings_.ElementAt(i);
				building |= b.IsConstructing();
				producing |= b.resident_ != null && b.syouhin_.Size() > 0;
				mining |= b.IsSaikutsu();
			}
			Assert.True(building && producing && mining);
			int resident = 0, customer = 0, friend = 0;
			for (int i = 0; i < app.humans_.Size(); i++) {
				Human h = app.humans_.ElementAt(i);
				resident += h.type_ == Human.TYPE_RESIDENT ? 1 : 0;
				customer += h.type_ == Human.TYPE_CUSTOMER && h.friend_ == null ? 1 : 0;
				friend += h.friend_ != null ? 1 : 0;
			}
			// The shipped game holds exactly one resident, one customer without a friend and one
			// visitor with a friend.
			Assert.Equal(new int[] { 1, 1, 1 }, new int[] { resident, customer, friend });
			Assert.NotNull(app.sysSave_);
			Assert.Equal(AppData.SYSSAVEI_END, app.sysSave_.ints.Length);
		}

		[Fact]
		public void SaveThenLoadRestoresState() {
			AppData app = Game.Start();
			app.money_ = new SecureLong(12345);
			app.SetStamina(2);
			app.staminaSecond_ = new SecureInt(90);
			app.AddExpHonbu(7);
			app.rank_ = new SecureInt(3);
			Building b = app.scene_.GetTownMap().buildings_.ElementAt(2);
			b.buildSecond_ = 77;
			app.equips_.AddElement(new Equip(4, app.equipData_[1]));
			app.robotEquip_ = app.equips_.ElementAt(0);
			app.reward_equip_list_.AddElement(new int[] { 3, 7 });
			app.OnSaveGame(false);
			app = Game.Restart();
			Assert.Equal(12345, app.GetMoney());
			// The loaded money is also mirrored as text in sysSave_.strs[3].
			Assert.Equal("12345", app.sysSave_.strs[3]);
			Assert.Equal(new int[] { 2, 90, 3, 7 }, new int[] { app.GetStamina(), app.staminaSecond_.Get(), app.GetRank(), app.GetExp() });
			Assert.Equal(4, app.scene_.GetTownMap().buildings_.Size());
			Assert.Equal(77, app.scene_.GetTownMap().buildings_.ElementAt(2).buildSecond_);
			Assert.Equal(3, app.humans_.Size());
			// Links survive the load as the same objects: building 0's resident is humans_[0], and
			// the robot's equip points at the shared equipData_[1] entry.
			Assert.Same(app.humans_.ElementAt(0), app.scene_.GetTownMap().buildings_.ElementAt(0).resident_);
			Assert.Same(app.equipData_[1], app.robotEquip_.equipData_);
			Assert.Equal(new int[] { 3, 7 }, app.reward_equip_list_.ElementAt(0));

			// an auto save waits while ints[49] is 1, a manual one does not; record 3 keeps the old record 1
			byte[] first = Record(1);
			app.save_.ints[AppData.SAVEI_AUTO_SAVE_DISABLE] = 1;
			app.money_ = new SecureLong(5);
			app.OnSaveGame(true);
			Assert.Equal(first, Record(1));
			app.OnSaveGame(false);
			Assert.NotEqual(first, Record(1));
			Assert.Equal(first, Record(3));
			// Record 5 equals the new record 1, so a manual save writes the same bytes there too.
			Assert.Equal(Record(1), Record(5));
		}

		[Fact]
		public void OldTicketsMoveIntoCoinsOnce() {
			Game.Start().OnSaveGame(false);
			// An empty Property with the default arrays lets the saved record be loaded, edited
			// and written back as an older-style save.
			Property save = new Property(AppData.defSaveP_, AppData.defSaveI_, AppData.defSaveL_, AppData.defSaveS_, AppData.defSaveB_);
			save.Load(Record(1));
			save.ints[AppData.SAVEI_TICKET] = 5;
			save.bins[0] = new byte[0];	// a save from before the coin system
			RecordStore.OpenRecordStore(0).WriteRecord(1, save.ToByteArray());
			Game.Restart();
			AppData app = Game.Restart();	// the same old save again: the coins are not added twice
			Assert.Equal(5, MyCoin.GetInstance().GetCoin());
			Assert.Equal(0, app.save_.ints[AppData.SAVEI_TICKET]);
			// Saving after the conversion and booting again still shows 5 coins, held in a single
			// coin entry.
			app.OnSaveGame(false);
			Game.Restart();
			Assert.Equal(5, MyCoin.GetInstance().GetCoin());
			Assert.Single(MyCoin.GetInstance().GetCoinList());
		}

		[Fact]
		public void PostLoadRules() {
			AppData app = Game.Start();
			// With searchCount 1, humans_[2] joins the six added visitors, all of hobby 0, making
			// the seven that the load trims.
			app.humans_.ElementAt(2).searchCount_ = 1;
			for (int i = 0; i < 6; i++) {
				app.humans_.AddElement(Visitor(10 + i, "F" + i));
			}
			Human friendResident = new Human(20, Human.TYPE_RESIDENT, 0, 1);
			friendResident.friend_ = "G";
			app.humans_.AddElement(friendResident);
			app.scene_.GetTownMap().yuudouHistory_.AddElement(2);	// state 2, no condition
			app.scene_.GetTownMap().yuudouHistory_.AddElement(5);	// state 2, rank 9
			app.scene_.GetTownMap().yuudouHistory_.AddElement(15);	// goes once a resident has a friend
			app.scene_.GetTownMap().yuudouHistory_.AddElement(14);	// state 2, rank 2: goes at the saved rank 3
			app.rank_ = new SecureInt(3);
			app.haveChipModels_[1] = 2;
			app.haveChipModels_[2] = 5;	// chips 1 and 2 are a pair
			app.OnSaveGame(false);
			app = Game.Restart();
			// 7 visitors with hobby 0 (max 3): one leaves, the last one
			Assert.Equal(6, app.GetVisitFriendList(0).Size());
			Assert.Null(app.GetHuman(15));
			// Of the four history entries only 5 stays; 2, 15 and 14 are dropped when the game
			// loads at rank 3 with a friend resident present.
			Assert.Equal(new int[] { 5 }, new int[] { app.scene_.GetTownMap().yuudouHistory_.ElementAt(0) });
			Assert.Equal(1, app.scene_.GetTownMap().yuudouHistory_.Size());
			// The paired chips both end at 5, the larger of the two saved counts.
			Assert.Equal(new int[] { 5, 5 }, new int[] { app.haveChipModels_[1], app.haveChipModels_[2] });
		}
		[Fact]
		public void BattleResidentsKeepTheirStageHumans() {
			AppData app = Game.Start();
			app.battleHumans_.AddElement(new StageHuman(app.humans_.ElementAt(0)));
			app.battleResidents_.AddElement(app.battleHumans_.ElementAt(0));
			// The second argument of the StageMap, 3, comes back after load as frmStage_.target_.
			app.stageMap_ = new StageMap(0, 3);
			app.OnSaveGame(false);
			app = Game.Restart();
			// After load, battleResidents_ holds the same StageHuman object as battleHumans_, and
			// that stage human links to the reloaded human 0.
			Assert.Same(app.battleHumans_.ElementAt(0), app.battleResidents_.ElementAt(0));
			Assert.Same(app.GetHuman(0), app.battleHumans_.ElementAt(0).human_);
			Assert.Equal(3, app.frmStage_.target_);
		}
	}
}
