/*
 * Exercises the game's clock and rule methods on an AppData built by Game.Start(). The game-state
 * tests cover AddSecond advancing stamina, buildings, drops and patrols, plus the rank, cost,
 * score and geometry helpers. CostLimits swaps the billing store and service user id for the
 * duration of its checks and puts them back in a finally block. The helpers reach into the town
 * map: At reads the building on a grid cell, and Drop places a drop object that later AddSecond
 * calls can age and collect.
 */
namespace tests {

	using Xunit;
	using bririlin.unity.form;
	using bririlin.unity.m3d4.util3d;
	using form;
	using game;
	using main;

	public class TimeRuleTests {
		/// <summary>
		/// Map chips are indexed row first, so yi picks the row and xi the column; At(app, 5, 1) is
		/// column 5 of row 1.
		/// </summary>
		private static Building At(AppData app, int xi, int yi) {
			return app.scene_.GetTownMap().mapchips_[yi][xi].GetBuilding();
		}

		/// <summary>
		/// The drop is linked to the map and also added to drops_, the list the tests later search;
		/// the fourth argument 7 matches the +7 money gain DropsAndPickup expects when a money drop
		/// (sozaiId -1) is collected.
		/// </summary>
		private static DropObject Drop(AppData app, int sozaiId, int x, int y) {
			Map map = app.scene_.GetTownMap();
			DropObject drop = new DropObject(x, y, sozaiId, 7, null);
			drop.map_ = map;
			map.drops_.AddElement(drop);
			return drop;
		}

		[Fact]
		public void TimePasses() {
			AppData app = Game.Start();
			// Cleared first so that the later assertion proves AddSecond itself set the flag.
			app.frmGame_.offscreenReset_ = false;
			app.SubStamina(2);
			// Dropping stamina by two and advancing an hour restores one point with 3598 seconds
			// still on the timer; a further 3598 seconds restores the last point and clears the
			// timer to 0.
			app.AddSecond(3600, false);
			Assert.Equal(new int[] { 4, 3598 }, new int[] { app.GetStamina(), app.staminaSecond_.Get() });
			Building shop = At(app, 1, 1), mine = At(app, 5, 1), cannon = At(app, 2, 5);
			Assert.False(cannon.IsConstructing());
			Assert.True(app.frmGame_.offscreenReset_);
			Assert.Equal(0, cannon.taihouSecond_);
			Assert.Equal(1, shop.syouhin_.ElementAt(0).state_);
			Assert.Equal(2, shop.syouhin_.Size());
			// Over the hour, money rises from START_MONEY by 60 plus 30, while the shop's
			// earningSecond_ ends at 0.
			Assert.Equal(new long[] { 0, AppData.START_MONEY + 60 + 30 }, new long[] { shop.earningSecond_, app.GetMoney() });
			// The mine's output appears as the first drop on the map and records the mine as its
			// building_.
			Assert.Equal(mine, app.scene_.GetTownMap().drops_.ElementAt(0).building_);
			app.AddSecond(3598, false);
			Assert.Equal(new int[] { 5, 0 }, new int[] { app.GetStamina(), app.staminaSecond_.Get() });
		}

		[Fact]
		public void RankExpCostStamina() {
			AppData app = Game.Start();
			// Experience of 30 + 60 + 5 ends at rank 3 with 5 left over, and the two cost limits
			// follow the new rank.
			app.AddExpHonbu(30 + 60 + 5);
			Assert.Equal(3, app.GetRank());
			Assert.Equal(5, app.GetExp());
			Assert.Equal(35, app.GetCostMax());
			Assert.Equal(12, app.GetCostMax(true));
		}

		[Fact]
		public void Geometry() {
			Assert.True(AppData.CheckHitLineRect(1, 1, 2, 2, 0, 0, 10, 10));
			Assert.True(AppData.CheckHitLineRect(-5, 5, 5, 5, 0, 0, 10, 10));
			Assert.False(AppData.CheckHitLineRect(-5, -5, 20, -1, 0, 0, 10, 10));
			// The Vector3D overload is checked with a vertical segment that crosses the square at
			// x 5 and one that passes beside it at x 11.
			Assert.True(AppData.CheckHitLineRect(new Vector3D(5, 0, -5), new Vector3D(5, 0, 15), 0, 0, 10, 10));
			Assert.False(AppData.CheckHitLineRect(new Vector3D(11, 0, -5), new Vector3D(11, 0, 15), 0, 0, 10, 10));
			Assert.Equal(11f, AppData.QuadraticFunction(2, 3, 1, 3));
		}

		[Fact]
		public void StageScoreAndFinish() {
			AppData app = Game.Start();
			// Three bonus entries over two logs give a count of 4, yet the percent stays 0 until a
			// current stage is chosen.
			app.battleBonusLog_[0].AddElement(new int[] { 0 });
			app.battleBonusLog_[1].AddElement(new int[] { 2 });
			app.battleBonusLog_[1].AddElement(new int[] { 1 });
			Assert.Equal(4, app.GetScoreBonusCount());
			Assert.Equal(0, app.GetScoreBonusPercent());
			app.currentStage_ = app.stageData_[0];
			// A quarter of 180 * 20 frames earns a 75 percent time bonus and a 70 percent score
			// bonus; twice 180 * 20 earns none.
			app.save_.lngs[AppData.SAVEL_BATTLE_KEIKA_FRAME] = 180 * 20 / 4;
			Assert.Equal(75, app.GetClearTimeBonusPercent());
			Assert.Equal(70, app.GetScoreBonusPercent());
			app.save_.lngs[AppData.SAVEL_BATTLE_KEIKA_FRAME] = 180 * 20 * 2;
			Assert.Equal(0, app.GetClearTimeBonusPercent());
			// Finishing the stage disables stage shop 0 and zeroes the enabled count of item 1.
			app.FinishStage();
			Assert.False(app.stageShopData_[0].enable_);
			Assert.Equal(0, app.itemData_[1].enableNum_);
		}

		[Fact]
		public void StaminaRules() {
			AppData app = Game.Start();
			// Subtracting more than is held clamps at 0 and sets the timer to five full recovery
			// periods.
			app.SubStamina(9);
			Assert.Equal(new int[] { 0, 5 * AppData.STAMINA_RECOVERY_SECOND }, new int[] { app.GetStamina(), app.staminaSecond_.Get() });
			app.SetStamina(4);
			Assert.NotEqual(0, app.staminaSecond_.Get());
			// Adding past the cap of 5 clamps there and clears the timer, as does SetStamina(5)
			// below.
			app.AddStamina(3);
			Assert.Equal(new int[] { 5, 0 }, new int[] { app.GetStamina(), app.staminaSecond_.Get() });
			app.SubStamina(1);
			app.SetStamina(5);
			Assert.Equal(0, app.staminaSecond_.Get());
			// With the stamina-off flag set, SubStamina changes neither stamina nor its timer.
			app.sysSave_.ints[AppData.SYSSAVEI_STAMINA_OFF] = 1;
			app.SubStamina(2);
			Assert.Equal(new int[] { 5, 0 }, new int[] { app.GetStamina(), app.staminaSecond_.Get() });
		}

		[Fact]
		public void RankLimits() {
			AppData app = Game.Start();
			// AddRank clamps to the range 0 to 5 and returns the resulting rank.
			Assert.Equal(5, app.AddRank(99));
			Assert.Equal(0, app.AddRank(-99));
			// A huge experience gain stops at rank 5 with exp reset to 0, and asking for the next
			// exp past that rank gives -1.
			app.AddExpHonbu(100000);
			Assert.Equal(5, app.GetRank());
			Assert.Equal(0, app.GetExp());
			Assert.Equal(-1, app.GetNextExp(6));
		}

		[Fact]
		public void CostLimits() {
			AppData app = Game.Start();
			// 自分のチーム0: 人0+1 (5+8)、チーム2: 人1+1+2 (26)、フレンドチーム1: 人2 (10)
			app.teamBattleData_[0].member_ = new int[] { 0, 1, -1 };
			app.teamBattleData_[1].member_ = new int[] { 2, -1, -1 };
			app.teamBattleData_[2].member_ = new int[] { 1, 1, 2 };
			// Team 2 costs 26 against a limit of 25, and friend team 1 costs 10 against 4.
			Assert.False(app.IsFriendCostOK(false));
			Assert.Equal(26 - 25, app.GetFriendCostOver(false));
			Assert.False(app.IsFriendCostOK(true));
			Assert.Equal(10 - 4, app.GetFriendCostOver(true));
			billing.Store old = billing.Store.instance_;
			// With a paid store installed and the service initialised, both limits grow by 25, so
			// both checks pass.
			billing.Store.instance_ = new Game.PaidStore();
			system.BririlinService.GetInstance().Init();
			try {
				Assert.Equal(30 + 25, app.GetCostMax(2));
				Assert.Equal(4 + 25, app.GetCostMax(true));
				Assert.True(app.IsFriendCostOK(false));
				Assert.True(app.IsFriendCostOK(true));
			} finally {
				billing.Store.instance_ = old;
				system.BririlinService.GetInstance().userId_ = 0;
			}
		}

		[Fact]
		public void BuildingBranches() {
			AppData app = Game.Start();
			Building shop = At(app, 1, 1), mine = At(app, 5, 1), cannon = At(app, 2, 5);
			cannon.humans_.AddElement(new Human(9, 2, 0, 0));	// 敵がいる建物は止まる
			mine.buildSecond_ = 500;
			shop.syouhin_.AddElement(new SyouhinObject(0));
			shop.syouhin_.ElementAt(0).ChangeState(2);
			shop.syouhin_.AddElement(new SyouhinObject(0));
			shop.syouhin_.ElementAt(2).ChangeState(2);
			app.humans_.ElementAt(1).syouhin_ = shop.syouhin_.ElementAt(0);
			app.AddSecond(100, false);
			// The mine's construction timer drops by the full 100 seconds, while the cannon, which
			// holds a Human, ends at 120 and 60.
			Assert.Equal(120, cannon.buildSecond_);
			Assert.Equal(60, cannon.taihouSecond_);
			Assert.Equal(120, mine.saikutsuSecond_);
			Assert.Equal(400, mine.buildSecond_);
			// The item reserved by a human and the other state-2 item stay in state 2, and index 1
			// stays in state 1.
			Assert.Equal(2, shop.syouhin_.ElementAt(0).state_);
			Assert.Equal(1, shop.syouhin_.ElementAt(1).state_);
			Assert.Equal(2, shop.syouhin_.ElementAt(2).state_);
			shop.syouhin_.AddElement(new SyouhinObject(0));
			shop.syouhin_.ElementAt(1).ChangeState(0);
			shop.syouhin_.ElementAt(1).second_ = 60;
			// With the second argument true, the state-0 item at index 1 counts down from 60 to
			// 30, and the item added at index 3 also reads 30.
			app.AddSecond(30, true);
			Assert.Equal(30, shop.syouhin_.ElementAt(1).second_);
			Assert.Equal(30, shop.syouhin_.ElementAt(3).second_);
		}

		[Fact]
		public void DropsAndPickup() {
			AppData app = Game.Start();
			Map map = app.scene_.GetTownMap();
			DropObject money = Drop(app, -1, 16, 16);
			app.AddSecond(100, false);
			Assert.Equal(DropObject.LIFE_SECOND - 100, money.second_);
			// While the map shows mapData_[1], the drop's life timer does not move; after
			// returning to map 0 and a full LIFE_SECOND it is removed.
			map.data_ = app.mapData_[1];
			app.AddSecond(100, false);
			Assert.Equal(DropObject.LIFE_SECOND - 100, money.second_);
			map.data_ = app.mapData_[0];
			app.AddSecond(DropObject.LIFE_SECOND, false);
			Assert.False(map.drops_.Contains(money));
			// 自動で拾う: 町の画面が上のときだけ。上限を超えて持つお金は減らない
			app.save_.ints[AppData.SAVEI_AUTO_ENABLE] = 1;
			money = Drop(app, -1, 40, 40);
			DropObject niku = Drop(app, 2, 200, 200);
			// Research points are filled to their maximum before the niku drop is placed; it then
			// stays at state 0 while the money drop is collected.
			app.researchPoint_.Set(app.GetResearchPointMax());
			app.Push(new SubForm(72));
			app.AddSecond(1, false);
			Assert.Equal(0, money.state_);
			FormManager.GetInstance().Pop();
			long before = app.GetMoney();
			app.AddSecond(1, false);
			Assert.Equal(before + 7, app.GetMoney());
			Assert.Equal(1, money.state_);
			Assert.Equal(0, niku.state_);
			// Two below the cap plus a drop of 7 lands exactly on GetMoneyMax(), so the surplus is
			// discarded.
			app.money_.Set(app.GetMoneyMax() - 2);
			Drop(app, -1, 40, 40);
			app.AddSecond(1, false);
			Assert.Equal(app.GetMoneyMax(), app.GetMoney());
			app.money_.Set(app.GetMoneyMax() + 5);
			Drop(app, -1, 40, 40);
			app.AddSecond(1, false);
			Assert.Equal(app.GetMoneyMax() + 5, app.GetMoney());
		}

		[Fact]
		public void PatrolEnds() {
			AppData app = Game.Start();
			app.teamPatrolData_[0].second_ = 100;
			app.AddSecond(100, false);
			// One more second after the patrol's 100 is still not enough; the third call queues
			// exactly one delayed form of type 76 without recording event 75.
			app.AddSecond(1, false);
			app.AddSecond(1, false);
			Assert.Equal(1, app.delayForms_.Size());
			Assert.Equal(76, app.delayForms_.ElementAt(0).type_);
			Assert.False(app.CheckAlreadyEvent(75));
			app.Push(new SubForm(72));
			app.teamPatrolData_[1].second_ = 50;
			// With another form already pushed, the ending patrol's form 76 goes straight onto the
			// form stack, carrying patrol index 1 in value1_.
			app.AddSecond(60, false);
			SubForm top = (SubForm)FormManager.GetInstance().Pop();
			Assert.Equal(76, top.type_);
			Assert.Equal(1, top.value1_);
			app.teamPatrolData_[1].second_ = 5;
			app.AddSecond(10, false);
			Assert.Equal(76, ((SubForm)FormManager.GetInstance().GetTopForm()).type_);
			// After the later ending, form 76 is on top and event 75 has been counted once.
			Assert.Equal(1, app.eventNum_[75]);
		}
	}
}
