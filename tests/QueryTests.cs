/*
 * Builds a town from the shipped new game plus a facility with a child, three visitors and two
 * equips, then checks AppData's list queries by the ids they return in order, before and after a
 * save and restart. Other tests check building sums, the equip limit, calendar fields in the
 * recorded time zone, and store, ad and analytics flags. Tests that change static state put it
 * back right after or in finally blocks.
 */
namespace tests {

	using System;
	using Xunit;
	using bririlin.common.cfg;
	using bririlin.unity.util;
	using game;
	using main;

	public class QueryTests {
		/// <summary>
		/// Joins the id_ field of each element, or modelId_ when the type has no id_, with commas;
		/// an empty vector gives "", and a type with neither field throws.
		/// </summary>
		private static string Ids<T>(java.util.Vector<T> v) {
			string s = "";
			for (int i = 0; i < v.Size(); i++) {
				object o = v.ElementAt(i);
				s += (i > 0 ? "," : "") + (o.GetType().GetField("id_") ?? o.GetType().GetField("modelId_")).GetValue(o);
			}
			return s;
		}

		private static Human Visitor(int id, int type, int syumi, int flag) {
			Human h = new Human(id, type, 0, syumi);
			h.friend_ = "F" + id;
			h.flag_ = flag;
			return h;
		}

		/** The shipped town plus what it lacks: a facility with a child, visitors, equips. */
		private static AppData StartTown() {
			AppData app = Game.Start();
			Building b = new Building(8, 6, 6, 0);
			app.scene_.GetTownMap().AddBuilding(b);
			// The child in slot 1 is listed by GetBuildingList right after its parent, giving
			// "3,8,7".
			b.children_[1] = new Building(7, 6, 6, 0);
			// Visitors 11 and 12 have flag 8 and are left out of GetVisitFriendList, while 10 with
			// flag 0 is in it; 10 and 12 share hobby 1.
			app.humans_.AddElement(Visitor(10, Human.TYPE_RESIDENT, 1, 0));
			app.humans_.AddElement(Visitor(11, Human.TYPE_CUSTOMER, 0, 8));
			app.humans_.AddElement(Visitor(12, Human.TYPE_RESIDENT, 1, 8));
			app.equips_.AddElement(new Equip(1, app.equipData_[0]));
			app.equips_.AddElement(new Equip(2, app.equipData_[8]));
			return app;
		}

		private static void CheckLists(AppData app) {
			Assert.Equal("1,2", Ids(app.GetMapChipItemList()));
			Assert.Equal("0,2,3", Ids(app.GetCharacterItemList()));
			Assert.Equal("0,1,2,3", Ids(app.GetItemListMenu()));
			Assert.Equal("2,5", Ids(app.GetClothList(0, 0)));
			Assert.Equal("2,6,9", Ids(app.GetClothList(0, 1)));
			Assert.Equal("2,5,0", Ids(app.GetClothListAll(0, 0)));
			Assert.Equal("0,1,2,4", Ids(app.GetVehicleList()));
			Assert.Equal("0,1,3,5,6", Ids(app.GetSozaiList()));
			Assert.Equal("0,1,6", Ids(app.GetSozaiList(1)));
			Assert.Equal("0,6", Ids(app.GetSozaiList(app.chipModels_[5])));
			Assert.Equal("0,3,5,1,4", Ids(app.GetSyouhinList()));
			Assert.Equal(5, app.GetSyouhinFindNum());
			Assert.Equal("1,2", Ids(app.GetCustomerList()));
			Assert.Equal("2,10", Ids(app.GetVisitFriendList()));
			Assert.Equal("10", Ids(app.GetVisitFriendList(1)));
			Assert.Equal("2", Ids(app.GetVisitFriendCustomerList(-1)));
			Assert.Equal("", Ids(app.GetVisitFriendCustomerList(1)));
			Assert.Equal("10", Ids(app.GetVisitFriendResidentList(-1)));
			Assert.Equal("0,8", Ids(app.GetEquipDataListHenshin()));
			string[] gatya = { "1,7,9", "2", "4", "9", "" };
			for (int i = 0; i < gatya.Length; i++) {
				Assert.Equal(gatya[i], Ids(app.GetGatyaEquipData(app.fukubikiData_[i])));
			}
			Assert.Equal("1,2", Ids(app.GetGatyaChipModelData(app.fukubikiData_[1])));
			Assert.Equal("3,8,7", Ids(app.GetBuildingList()));
			Assert.Equal("0,4,3,1", Ids(app.GetKigyouList()));
			Assert.Equal("4,3,1", Ids(app.GetKogaisyaList()));
			Assert.Same(app.equipData_[8], app.GetEquip(2).equipData_);
			Assert.Null(app.GetEquip(3));
			Assert.Equal(1, app.GetEquipNum());
		}

		[Fact]
		public void QueriesOnNewAndLoadedGame() {
			AppData app = StartTown();
			CheckLists(app);
			app.OnSaveGame(false);
			// The restart loads the save just written, so every list must come out the same from
			// loaded state as from the live one.
			CheckLists(Game.Restart());
		}

		[Fact]
		public void BuildingSumsCountBuiltOnesAndChildren() {
			AppData app = StartTown();
			Assert.Equal(1000 + 2000 + 3000 + 4000 + 5000, app.GetTotalBuildingCost());
			Assert.Equal(5 + 3, app.GetBuildParamAll(0));
			Assert.Equal(2 + 4 + 3 + 10, app.GetBuildParamAll(1));
			Assert.Equal(5000 + 20000, app.GetBuildBonusMoney());
			Assert.Equal(5, app.GetBuildBonusNiku());
			app.scene_.GetTownMap().buildings_.ElementAt(1).be_destruct_ = true;
			// Once buildings_[1] is marked destroyed, its 4 drops out of parameter 1 (19 to 15)
			// and the niku bonus of 5 falls to 0, so destroyed buildings are not summed.
			Assert.Equal(2 + 3 + 10, app.GetBuildParamAll(1));
			Assert.Equal(0, app.GetBuildBonusNiku());
			// A facility with no child array is listed alone
			app.GetBuildingList().ElementAt(1).children_ = null;
			Assert.Equal("3,8", Ids(app.GetBuildingList()));
		}

		[Fact]
		public void EquipLimitIsClamped() {
			AppData app = Game.Start();
			app.AddEquipLimitNum(5);
			Assert.Equal(5, app.GetEquipLimitNum());
			// Adding int.MaxValue to 5 would overflow an int; the limit stays at int.MaxValue
			// instead.
			app.AddEquipLimitNum(int.MaxValue);
			Assert.Equal(int.MaxValue, app.GetEquipLimitNum());
		}

		[Fact]
		public void CalendarInRecordedZone() {
			AppData app = Game.Start();
			// GetTimeZone leaves the default zone's ID in sysSave_.strs[5]; the calendar getters
			// below use whatever zone is stored there.
			AppData.GetTimeZone();
			Assert.Equal(java.util.JTimeZone.GetDefault().GetID(), app.sysSave_.strs[5]);
			app.sysSave_.strs[5] = "Asia/Kathmandu";	// +5:45
			long t = new DateTimeOffset(2024, 2, 29, 23, 30, 15, TimeSpan.Zero).ToUnixTimeMilliseconds();
			// 2024-02-29 23:30:15 UTC plus 5:45 is Friday 2024-03-01 05:15:15, so the month is
			// 1-based and Friday gives day of week 6.
			Assert.Equal(new int[] { 2024, 3, 1, 1, 5, 15, 15, 6 }, new int[] { AppData.GetYear(t), AppData.GetMonth(t), AppData.GetDate(t),
				AppData.GetDayOfMonth(t), AppData.GetHour(t), AppData.GetMinute(t), AppData.GetSecond(t), AppData.GetDayOfWeek(t) });
			app.save_.lngs[3] = 3600000;
			// The default call adds the offset in save_.lngs[3] and the other does not; the first
			// call runs before the second, so time passing between them can only shrink the
			// 3600000 difference.
			Assert.InRange(AppData.GetTimeMillis() - AppData.GetTimeMillis(false), 3599000, 3600000);
			// 90061001 ms is 1 day, 1 hour, 1 minute, 1 second and 1 ms; a negative span gives all
			// zeros.
			Assert.Equal(new int[] { 1, 1, 1, 1, 1 }, AppData.GetTimeElements(90061001));
			Assert.Equal(new int[] { 0, 0, 0, 0, 0 }, AppData.GetTimeElements(-5));
			// Larger units appear only when nonzero, and minutes and seconds after a larger unit
			// are padded to two digits, as in 1分01秒.
			Assert.Equal("59秒,1分01秒,1時間01分01秒,1日1時間01分01秒", app.GetTimeString(59) + "," + app.GetTimeString(61) + "," + app.GetTimeString(3661) + "," + app.GetTimeString(90061));
			Assert.Equal("1分,1時間01分,1日1時間01分", app.GetMinuteString(61) + "," + app.GetMinuteString(3661) + "," + app.GetMinuteString(90061));
		}

		[Fact]
		public void StoreAdsAnalyticsApps() {
			AppData app = Game.Start();
			Assert.False(app.IsSubscriptionBonus());
			Assert.False(app.IsAdmobOff() || app.IsStaminaOff());
			// Setting sysSave_ ints 14 and 15 to 1 turns on both the ad-off and stamina-off flags.
			app.sysSave_.ints[14] = 1;
			app.sysSave_.ints[15] = 1;
			Assert.True(app.IsAdmobOff() && app.IsStaminaOff());
			Assert.False(AppData.CheckInstallAppli("jp.example.town"));
			UnityEngine.AndroidJavaObject.installedPackages_.Add("jp.example.town");
			Assert.True(AppData.CheckInstallAppli("jp.example.town"));
			UnityEngine.AndroidJavaObject.installedPackages_.Remove("jp.example.town");
			AppData.SendAnalytics("dir", "name");
			// With the default language and debug off, the page path is the language code, then
			// the directory, then the name.
			Assert.Equal("ja/dir/name", analytics.AnalyticsTracker.pages_[analytics.AnalyticsTracker.pages_.Count - 1]);
		}

		[Fact]
		public void AnalyticsPathForEnglishDebug() {
			Game.Start();
			Language.english_ = Config.DEBUG = true;
			try {
				AppData.SendAnalytics("dir", "name");
			} finally {
				Language.english_ = Config.DEBUG = false;
			}
			// English with debug on puts "debug/" in front and uses "en" as the language.
			Assert.Equal("debug/en/dir/name", analytics.AnalyticsTracker.pages_[analytics.AnalyticsTracker.pages_.Count - 1]);
		}

		[Fact]
		public void PaidSubscriptionTurnsAdsOff() {
			AppData app = Game.Start();
			billing.Store.instance_ = new Game.PaidStore();
			try {
				Assert.True(app.IsSubscriptionBonus() && app.IsAdmobOff());
			} finally {
				billing.Store.instance_ = new billing.Store();
			}
		}
	}
}
