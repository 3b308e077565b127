/*
 * Restores a saved game into AppData's tables from a save slot's record or from bytes the caller
 * passes in. The bytes become save_, a Property, whose binary bins are unpacked one after another:
 * first per-table state, then object lists, then id references into the tables loaded before them.
 * Next come second passes, the migration of older ticket data into MyCoin, and fix-ups of derived
 * state. loadLine_ marks how far the load got, and the finally block logs it when Config.PRINT is
 * set. The object references it rebuilds depend on the order of the steps.
 */
namespace main
{
	using System;
	using System.Linq;
	using game;
	using system;
	using form;
	using system.coin;
	using system.coin.ui;
	using system.billing;
	using system.billing.ui;
	using bririlin.common.cfg;
	using android.content;
	using android.text;
	using java.lang;
	using java.util;
	using bririlin.common.lang;
	using bririlin.unity;
	using bririlin.unity.ui;
	using bririlin.unity.util;
	using bririlin.unity.io;
	using java.io;
	
	public partial class AppData : SaveRecorder
	{
		/// <summary>
		/// Passing data skips the record store read. Exceptions are not caught: the finally block
		/// closes the open stream and record store, and the exception then leaves the method, so
		/// later fields may be only partly restored.
		/// </summary>
		public void LoadGame(int slot, bool auto, byte[] data = null)
		{
			// loadLine_ moves forward in steps through the method; the finally block logs its last
			// value, so an exception can be traced to the block that was running.
			loadLine_ = 0;
			RecordStore recordStore = null;
			ByteArrayInputStream input = null;
			
			loadLine_ = 10;
			
			// The slot is written into the system save and saved before any slot data is read, so
			// the system save records the new slot even if the load below throws.
			currentSaveSlot_ = slot;
			sysSave_.ints[SYSSAVEI_CURRENT_SAVE] = slot;
			SaveSystem();
			
			loadLine_ = 20;
			
			popupMessages_.RemoveAllElements();
			
			try
			{
				loadLine_ = 30;
				
				// With no bytes given, the slot's record is RSSYS_SAVE1 plus the slot; for
				// example, slot 2 reads record RSSYS_SAVE1 + 2.
				if (data == null)
				{
					recordStore = RecordStore.OpenRecordStore(RS_SYSTEM);
					data = RecordStore.ReadRecord(RS_SYSTEM, RSSYS_SAVE1 + currentSaveSlot_);
				}
				// save_ starts from the default tables, so any entry the loaded bytes leave out
				// keeps its default value.
				save_ = new Property(defSaveP_, defSaveI_, defSaveL_, defSaveS_, defSaveB_);
				save_.Load(data);
				Log.Info("save_.ints[AppData.SAVEI_SAVEDATA_VERSION]:" + save_.ints[SAVEI_SAVEDATA_VERSION], null);
				
				loadLine_ = 40;
				
				// NewData and NewVariable run before any bin is read, so the Deserialize calls
				// below write into freshly made tables.
				NewData();
				NewVariable();
				
				loadLine_ = 50;
				
				int count;
				
				system.BririlinService service = system.BririlinService.GetInstance();
				service.LoadGame(save_.bins[0]);
				
				// The string table bin may be empty, and then strTable_ stays an empty vector;
				// when it is present it holds an int count followed by that many strings.
				strTable_ = new java.util.Vector();
				if (save_.bins[SAVEB_STRTBLE].Length > 0)
				{
					input = new ByteArrayInputStream(save_.bins[SAVEB_STRTBLE]);
					count = StreamUtil.ReadInt(input);
					for (int i = 0; i < count; i++)
					{
						strTable_.AddElement(StreamUtil.ReadString(input));
					}
					input.Close();
					save_.bins[SAVEB_STRTBLE] = null;
				}
				loadLine_ = 60;
				
				// Each table bin holds an int count and then one serialized entry per slot.
				// Reading stops at whichever comes first: the count, the array length or the end
				// of the stream. A count of 5 against an array of 3 reads 3 entries. Null slots
				// are passed over.
				input = new ByteArrayInputStream(save_.bins[SAVEB_CHARAS]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < characters_.Length && input.Available() > 0; i++)
				{
					if (characters_[i] != null)
					{
						characters_[i].Deserialize(input);
					}
				}
				input.Close();
				// Setting the bin to null drops the reference to bytes that have already been
				// parsed; the later bins follow the same pattern.
				save_.bins[SAVEB_CHARAS] = null;
				
				loadLine_ = 70;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_CHIP_MODELS]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < chipModels_.Length && input.Available() > 0; i++)
				{
					if (chipModels_[i] != null)
					{
						chipModels_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_CHIP_MODELS] = null;
				
				loadLine_ = 80;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_CLOTH]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < clothData_.Length && input.Available() > 0; i++)
				{
					if (clothData_[i] != null)
					{
						clothData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_CLOTH] = null;
				
				loadLine_ = 90;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_COMBINATIONS]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < combinationData_.Length && input.Available() > 0; i++)
				{
					if (combinationData_[i] != null)
					{
						combinationData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_COMBINATIONS] = null;
				
				loadLine_ = 100;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_COMPANY]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < companyData_.Length && input.Available() > 0; i++)
				{
					if (companyData_[i] != null)
					{
						companyData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_COMPANY] = null;
				
				loadLine_ = 110;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_COMPANY_SKILL]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < companySkillData_.Length && input.Available() > 0; i++)
				{
					if (companySkillData_[i] != null)
					{
						companySkillData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_COMPANY_SKILL] = null;
				
				loadLine_ = 120;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_EQUIP_DATA]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < equipData_.Length && input.Available() > 0; i++)
				{
					if (equipData_[i] != null)
					{
						equipData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_EQUIP_DATA] = null;
				
				loadLine_ = 130;
				
				// This loop has no end-of-stream check, so the count and the array length alone
				// decide how many entries are read.
				input = new ByteArrayInputStream(save_.bins[SAVEB_ITEMS]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < itemData_.Length; i++)
				{
					if (itemData_[i] != null)
					{
						itemData_[i].Deserialize(input);
					}
				}
				input.Close();
				
				loadLine_ = 140;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_KICHI_EQUIP]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < kichiEquipData_.Length && input.Available() > 0; i++)
				{
					if (kichiEquipData_[i] != null)
					{
						kichiEquipData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_KICHI_EQUIP] = null;
				
				loadLine_ = 150;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_SOZAI]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < sozaiData_.Length && input.Available() > 0; i++)
				{
					if (sozaiData_[i] != null)
					{
						sozaiData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_SOZAI] = null;
				
				loadLine_ = 160;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < stageData_.Length && input.Available() > 0; i++)
				{
					if (stageData_[i] != null)
					{
						stageData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_STAGE] = null;
				
				loadLine_ = 170;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_SHOP]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < stageShopData_.Length && input.Available() > 0; i++)
				{
					if (stageShopData_[i] != null)
					{
						stageShopData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_STAGE_SHOP] = null;
				
				loadLine_ = 180;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_SYOUHIN]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < syouhinData_.Length && input.Available() > 0; i++)
				{
					if (syouhinData_[i] != null)
					{
						syouhinData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_SYOUHIN] = null;
				
				loadLine_ = 190;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_SYUMI]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < syumiData_.Length && input.Available() > 0; i++)
				{
					if (syumiData_[i] != null)
					{
						syumiData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_SYUMI] = null;
				
				loadLine_ = 200;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_TEAM_BATTLE]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < teamBattleData_.Length && input.Available() > 0; i++)
				{
					if (teamBattleData_[i] != null)
					{
						teamBattleData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_TEAM_BATTLE] = null;
				
				loadLine_ = 210;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_ZISSEKI]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < zissekiData_.Length && input.Available() > 0; i++)
				{
					if (zissekiData_[i] != null)
					{
						zissekiData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_ZISSEKI] = null;
				
				loadLine_ = 220;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_YUUDOU_TEXT]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < yuudouTextData_.Length && input.Available() > 0; i++)
				{
					if (yuudouTextData_[i] != null)
					{
						yuudouTextData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_YUUDOU_TEXT] = null;
				
				loadLine_ = 230;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_FUKUBIKI]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < fukubikiData_.Length && input.Available() > 0; i++)
				{
					if (fukubikiData_[i] != null)
					{
						fukubikiData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_FUKUBIKI] = null;
				
				loadLine_ = 240;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_EQUIP]);
				count = StreamUtil.ReadInt(input);
				// Equips are not a fixed table: the list is rebuilt from scratch with one new
				// Equip per stored entry, so its order is the stored order. Later indexes into
				// equips_ depend on that order.
				equips_ = new java.util.Vector<Equip>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					Equip equip = new Equip();
					equip.Deserialize(input);
					equips_.AddElement(equip);
				}
				input.Close();
				save_.bins[SAVEB_EQUIP] = null;
				
				loadLine_ = 250;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_HUMANS]);
				// humans_ has to be loaded here because the edit residents further down are
				// resolved from it through GetHuman.
				humans_ = DeserializeHumans(input);
				input.Close();
				save_.bins[SAVEB_HUMANS] = null;
				
				loadLine_ = 260;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_MAP]);
				scene_ = new game.Scene();
				scene_.Deserialize(input);
				input.Close();
				save_.bins[SAVEB_MAP] = null;
				
				loadLine_ = 270;
				
				// battleHumans_ is read in full before the residents because the residents bin
				// stores only ids, which are matched against it.
				input = new ByteArrayInputStream(save_.bins[SAVEB_BATTLE_HUMANS]);
				count = StreamUtil.ReadInt(input);
				battleHumans_ = new java.util.Vector<StageHuman>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					StageHuman stageHuman = new StageHuman();
					stageHuman.Deserialize(input);
					battleHumans_.AddElement(stageHuman);
				}
				input.Close();
				save_.bins[SAVEB_BATTLE_HUMANS] = null;
				
				loadLine_ = 280;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_BATTLE_RESIDENTS]);
				count = StreamUtil.ReadInt(input);
				battleResidents_ = new java.util.Vector<StageHuman>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					StageHuman stageHuman = null;
					// For each id, battleHumans_ is searched from the start for the first
					// StageHuman whose id_ matches; an id with no match is dropped, so
					// battleResidents_ can be shorter than count.
					int id = StreamUtil.ReadInt(input);
					for (int j = 0; j < battleHumans_.Size(); j++)
					{
						StageHuman battleHuman = battleHumans_.ElementAt(j);
						if (id == battleHuman.id_)
						{
							stageHuman = battleHuman;
							break;
						}
					}
					if (stageHuman != null)
					{
						battleResidents_.AddElement(stageHuman);
					}
				}
				input.Close();
				save_.bins[SAVEB_BATTLE_RESIDENTS] = null;
				
				loadLine_ = 290;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_EDIT_RESIDENTS]);
				count = StreamUtil.ReadInt(input);
				// The array length comes from the stored count. Each group holds a size and then
				// that many human ids, and ids that GetHuman does not find are left out of the
				// group.
				editResidents_ = new java.util.Vector<Human>[count];
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					int groupSize = StreamUtil.ReadInt(input);
					editResidents_[i] = new java.util.Vector<Human>();
					for (int j = 0; j < groupSize; j++)
					{
						int id = StreamUtil.ReadInt(input);
						Human human = GetHuman(id);
						if (human != null)
						{
							editResidents_[i].AddElement(human);
						}
					}
				}
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_TEAM_PATROL]);
				count = StreamUtil.ReadInt(input);
				for (int i = 0; i < count && i < teamPatrolData_.Length && input.Available() > 0; i++)
				{
					if (teamPatrolData_[i] != null)
					{
						teamPatrolData_[i].Deserialize(input);
					}
				}
				input.Close();
				save_.bins[SAVEB_TEAM_PATROL] = null;
				
				loadLine_ = 300;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_KICHI_EQUIPS]);
				count = StreamUtil.ReadInt(input);
				// Each stored int is a kichiEquipData_ index for the kichiEquips_ slot at the same
				// position; -1 leaves that slot as it was.
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					int kichiEquipId = StreamUtil.ReadInt(input);
					if (kichiEquipId != -1)
					{
						kichiEquips_[i] = kichiEquipData_[kichiEquipId];
					}
				}
				input.Close();
				save_.bins[SAVEB_KICHI_EQUIPS] = null;
				
				loadLine_ = 310;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_TREASURE]);
				count = StreamUtil.ReadInt(input);
				treasures_ = new java.util.Vector<Treasure>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					Treasure treasure = new Treasure();
					treasure.Deserialize(input);
					treasures_.AddElement(treasure);
				}
				input.Close();
				save_.bins[SAVEB_STAGE_TREASURE] = null;
				
				loadLine_ = 320;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_EQUIP_REWARD]);
				count = StreamUtil.ReadInt(input);
				// Each reward entry is length-prefixed: a stream holding 2, then 3,a,b,c, then 1,d
				// gives two arrays, {a,b,c} and {d}. The sennou and kaizou lists below use the
				// same layout.
				reward_equip_list_ = new java.util.Vector<int[]>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					int length = StreamUtil.ReadInt(input);
					int[] ary = new int[length];
					for (int j = 0; j < length; j++)
					{
						ary[j] = StreamUtil.ReadInt(input);
					}
					reward_equip_list_.AddElement(ary);
				}
				input.Close();
				save_.bins[SAVEB_STAGE_EQUIP_REWARD] = null;
				
				loadLine_ = 330;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_SENNOU_REWARD]);
				count = StreamUtil.ReadInt(input);
				reward_sennou_list_ = new java.util.Vector<int[]>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					int length = StreamUtil.ReadInt(input);
					int[] ary = new int[length];
					for (int j = 0; j < length; j++)
					{
						ary[j] = StreamUtil.ReadInt(input);
					}
					reward_sennou_list_.AddElement(ary);
				}
				input.Close();
				save_.bins[SAVEB_STAGE_SENNOU_REWARD] = null;
				
				loadLine_ = 340;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_KAIZOU_REWARD]);
				count = StreamUtil.ReadInt(input);
				reward_kaizou_list_ = new java.util.Vector<int[]>();
				for (int i = 0; i < count && input.Available() > 0; i++)
				{
					int length = StreamUtil.ReadInt(input);
					int[] ary = new int[length];
					for (int j = 0; j < length; j++)
					{
						ary[j] = StreamUtil.ReadInt(input);
					}
					reward_kaizou_list_.AddElement(ary);
				}
				input.Close();
				save_.bins[SAVEB_STAGE_KAIZOU_REWARD] = null;
				
				loadLine_ = 345;
				
				// The bonus log holds one vector of int arrays per group. When the bin is empty,
				// the log gets one empty vector per edit residents group, so 3 groups give 3 empty
				// vectors, which keeps it the same length as editResidents_.
				if (save_.bins[SAVEB_BATTLE_BONUS_LOG].Length > 0)
				{
					input = new ByteArrayInputStream(save_.bins[SAVEB_BATTLE_BONUS_LOG]);
					count = StreamUtil.ReadInt(input);
					battleBonusLog_ = new java.util.Vector[count];
					for (int i = 0; i < count && input.Available() > 0; i++)
					{
						int entryCount = StreamUtil.ReadInt(input);
						battleBonusLog_[i] = new java.util.Vector();
						for (int j = 0; j < entryCount; j++)
						{
							int length = StreamUtil.ReadInt(input);
							int[] ary = new int[length];
							for (int k = 0; k < length; k++)
							{
								ary[k] = StreamUtil.ReadInt(input);
							}
							battleBonusLog_[i].AddElement(ary);
						}
					}
					input.Close();
					save_.bins[SAVEB_BATTLE_BONUS_LOG] = null;
				}
				else
				{
					battleBonusLog_ = new java.util.Vector[editResidents_.Length];
					for (int i = 0; i < battleBonusLog_.Length; i++)
					{
						battleBonusLog_[i] = new java.util.Vector();
					}
				}
				
				loadLine_ = 350;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_CURRENT_STAGE]);
				int stageId = StreamUtil.ReadInt(input);
				// -1 stands for no current stage; any other value indexes stageData_, which has
				// already been restored above.
				if (stageId != - 1)
				{
					currentStage_ = stageData_[stageId];
				}
				input.Close();
				save_.bins[SAVEB_CURRENT_STAGE] = null;
				
				loadLine_ = 355;
				
				// eventNum_ is sized from eventData_, and the saved counts are copied over its
				// start. A shorter saved array leaves the trailing counts at zero. The saved array
				// must not be longer than eventData_, or the copy throws.
				eventNum_ = new int[eventData_.Length];
				JSystem.Arraycopy(save_.pros[SAVEP_EVENT_NUM].ints, 0, eventNum_, 0, save_.pros[SAVEP_EVENT_NUM].ints.Length);
				
				loadLine_ = 360;
				
				delayEvents_ = new java.util.Vector();
				input = new ByteArrayInputStream(save_.bins[SAVEB_DELAY_EVENTS]);
				count = StreamUtil.ReadInt(input);
				// This loop reads exactly count events, with no end-of-stream check.
				for (int i = 0; i < count; i++)
				{
					game.DelayEvent delayEvent = new game.DelayEvent();
					delayEvent.Deserialize(input);
					delayEvents_.AddElement(delayEvent);
				}
				input.Close();
				save_.bins[SAVEB_DELAY_EVENTS] = null;
				
				loadLine_ = 370;
				
				// haveChipModels_ is sized to chipModels_.Length and indexed by chip id, which the
				// rotation sync after the try block relies on.
				haveChipModels_ = SbyteArrayToInt(save_.bins[SAVEB_HAVE_CHIPS], chipModels_.Length);
				save_.bins[SAVEB_HAVE_CHIPS] = null;
				
				loadLine_ = 380;
				
				// These second passes run only after every bin has been read, so the scene, the
				// humans and the battle humans are finished with all tables and lists in place.
				scene_.DeserializeFinal();
				
				loadLine_ = 390;
				
				for (int i = 0; i < humans_.Size(); i++)
				{
					Human human = humans_.ElementAt(i);
					human.Deserialize2();
				}
				loadLine_ = 400;
				
				for (int i = 0; i < battleHumans_.Size(); i++)
				{
					StageHuman stageHuman = battleHumans_.ElementAt(i);
					stageHuman.DeserializeHuman();
				}
				
				loadLine_ = 410;
				
				// SAVEI_ROBOT_EQUIP is an index into equips_ as rebuilt above, with -1 meaning no
				// robot equip.
				if (save_.ints[SAVEI_ROBOT_EQUIP] != - 1)
				{
					robotEquip_ = equips_.ElementAt(save_.ints[SAVEI_ROBOT_EQUIP]);
				}
				else
				{
					robotEquip_ = null;
				}
				
				loadLine_ = 420;
				
				input = new ByteArrayInputStream(save_.bins[SAVEB_STAGE_MAP]);
				// A stage map is only built when its bin holds bytes. A non-null stageMap_ later
				// causes a StageForm to be pushed.
				if (input.Available() > 0)
				{
					stageMap_ = new game.StageMap();
					stageMap_.Deserialize(input);
				}
				input.Close();
				save_.bins[SAVEB_STAGE_MAP] = null;
				
				loadLine_ = 430;
				
				MyCoin myCoin = MyCoin.GetInstance();
				// A coin service with no coin list, or an empty one, is first set up through
				// NewGame(false).
				if (myCoin.GetCoinList() == null || myCoin.GetCoinList().Count() == 0)
				{
					myCoin.NewGame(false);
				}
				
				// This branch runs only while the coin log is empty. It copies the older ticket
				// data into MyCoin: the count in save_.ints[18], one coin set per billing
				// ConsumeInfo, and ticketHistory_ as log records. Because the migration adds log
				// records, later loads skip it once ticketHistory_ had any entries.
				if (myCoin.GetLog().Count() == 0)
				{
					Log.Print("### 旧課金情報の移行");
					CoinSet ticketSet = new CoinSet(- 1, save_.ints[18]);
					// The saved count is zeroed after it has been moved into a coin set with id
					// -1, so the same amount is not kept in both places.
					save_.ints[18] = (int) new SecureInt(0);
					myCoin.AddCoin(ticketSet);
					MyBilling myBilling = MyBilling.GetInstance();
					for (int i = 0; i < myBilling.consumeInfoList_.Size(); i++)
					{
						ConsumeInfo consumeInfo = (ConsumeInfo) myBilling.consumeInfoList_.ElementAt(i);
						ticketSet = new CoinSet(consumeInfo.parent_.id_, consumeInfo.GetConsumeMax());
						myCoin.AddCoin(ticketSet);
						ticketSet.Num = new SecureInt((int) consumeInfo.GetConsumeLife());
						ticketSet.PurchaseTime = new SecureLong(consumeInfo.GetPurchaseTime());
						// The validity period is divided by 86400, the number of seconds in a day,
						// and rounds toward zero: 172800 gives 2, and any negative result is
						// clamped to 0. A coin set with 0 remaining days is marked as expired.
						long remainDays = consumeInfo.GetValidityPeriod() / 86400L;
						if (remainDays < 0)
						{
							remainDays = 0;
						}
						ticketSet.RemainDays = new SecureLong(remainDays);
						ticketSet.Expiration = (remainDays <= 0);
					}
					// ticketHistory_ is walked from its last element to its first. Each long[]
					// holds, at positions 0 to 3, the values copied into Time, Type, Before and
					// After.
					for (int i = ticketHistory_.Size() - 1; i >= 0; i--)
					{
						long[] ary = (long[]) ticketHistory_.ElementAt(i);
						CoinLogRecord logRecord = new CoinLogRecord();
						logRecord.Time  = new SecureLong(ary[0]);
						logRecord.Type  = new SecureInt((int) ary[1]);
						logRecord.Before = new SecureInt((int) ary[2]);
						logRecord.After  = new SecureInt((int) ary[3]);
						myCoin.AddLog(logRecord);
					}
				}
			}
			finally
			{
				// The stream and record store are closed whether or not the load threw, and both
				// references are cleared.
				if (input != null)
					input.Close();
				input = null;
				if (recordStore != null)
					recordStore.CloseRecordStore();
				recordStore = null;
				if (Config.PRINT)
				{
					Log.Info("loadLine_" + loadLine_, null);
				}
			}
			
			// A yuudou entry in state 2 whose finish term script now passes has its history entry
			// at the same index removed from the town map.
			for (int i = 0; i < yuudouTextData_.Length; i++)
			{
				YuudouTextData ytd = yuudouTextData_[i];
				
				if (ytd == null)
					continue;
				
				if (ytd.state_ == 2)
				{
					if (CheckTermScript(ytd.finishTermScript_))
					{
						scene_.GetTownMap().RemoveYuudouHistoryForce(i);
					}
				}
			}
			
			// While yuudou entry 15 is in state 1, its history entry is removed once any resident
			// from GetResidentList(true) has a friend_; one match is enough.
			if (yuudouTextData_[15].state_ == 1)
			{
				java.util.Vector residentList = (java.util.Vector)GetResidentList(true);
				for (int i = 0; i < residentList.Size(); i++)
				{
					Human human = (Human) residentList.ElementAt(i);
					if (human.friend_ != null)
					{
						scene_.GetTownMap().RemoveYuudouHistoryForce(15);
						break;
					}
				}
			}
			
			// Only chip models that pass Check(64) and have a rotateRefId_ are synced. The owned
			// counts of the chip and of its referenced chip are both raised to the larger of the
			// two: counts of 2 and 5 both become 5.
			for (int i = 0; i < chipModels_.Length; i++)
			{
				if (chipModels_[i] == null)
					continue;
				
				if (chipModels_[i].Check(64) == false)
					continue;
				
				if (chipModels_[i].rotateRefId_ == - 1)
					continue;
				
				if (haveChipModels_[chipModels_[i].id_] > haveChipModels_[chipModels_[i].rotateRefId_])
				{
					haveChipModels_[chipModels_[i].rotateRefId_] = haveChipModels_[chipModels_[i].id_];
				}
				
				if (haveChipModels_[chipModels_[i].id_] < haveChipModels_[chipModels_[i].rotateRefId_])
				{
					haveChipModels_[chipModels_[i].id_] = haveChipModels_[chipModels_[i].rotateRefId_];
				}
			}
			
			destructSmokes_.RemoveAllElements();
			
			// The restored totals are wrapped in new Secure values built from the raw numbers in
			// save_.
			money_ = new SecureLong(save_.lngs[SAVEL_MONEY]);
			researchPoint_ = new SecureInt(save_.ints[SAVEI_RESEARCH_POINT]);
			friendPoint_ = new SecureInt(save_.ints[SAVEI_FRIEND_POINT]);
			stamina_ = new SecureInt(save_.ints[SAVEI_STAMINA]);
			staminaSecond_ = new SecureInt(save_.ints[SAVEI_STAMINA_SECOND]);
			rank_ = new SecureInt(save_.ints[SAVEI_HONBU_RANK]);
			exp_ = new SecureInt(save_.ints[SAVEI_EXP]);
			// A StageForm is pushed to target the stage map's target only when a stage map was
			// restored.
			if (stageMap_ != null)
			{
				frmStage_ = new StageForm();
				frmStage_.target_ = stageMap_.target_;
				Push(frmStage_);
			}
			
			// Bit 16 of ints[SAVEI_FLAG] marks the patrol explanation as shown, so it fires once. It waits
			// while delayed events are pending.
			if (CheckAlreadyEvent(EVENT_PATROL_SETSUMEI) && !BitUtil.Check(save_.ints[SAVEI_FLAG], 16) && delayEvents_.Size() == 0)
			{
				save_.ints[SAVEI_FLAG] = BitUtil.On(save_.ints[SAVEI_FLAG], 16);
				ExecEvent(EVENT_PATROL_SETSUMEI);
			}
			
			// The walk runs over a reversed copy of humans_, so whatever RemoveHuman does to
			// humans_ does not shift this loop.
			java.util.Vector<Human> list = new java.util.Vector<Human>();
			for (int i = humans_.Size() - 1; i >= 0; i--)
			{
				list.AddElement(humans_.ElementAt(i));
			}
			for (int i = 0; i < list.Size(); i++)
			{
				Human human = list.ElementAt(i);
				if (human.type_ != Human.TYPE_CUSTOMER)
					continue;
				if (human.friend_ == null)
					continue;
				if (human.state_ != 0)
					continue;
				// Only customers with a friend_, in state 0, searched at least once and holding no
				// syouhin_ are checked. One is sent out and removed when more visiting friends
				// share its syumi_ than twice its NinzuuMax: with a max of 3 the limit is 6, so 7
				// friends remove it.
				if (human.searchCount_ >= 1 && human.syouhin_ == null)
				{
					java.util.Vector<Human> funs = GetVisitFriendList(human.syumi_);
					int limit = human.GetSyumi().GetNinzuuMax() * 2;
					if (funs.Size() > limit)
					{
						human.ReturnExit();
						human.ClearScript();
						RemoveHuman(human);
					}
				}
			}
		}
	}
}
