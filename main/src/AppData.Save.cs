/*
 * Saves AppData's game state into the RS_SYSTEM record store. OnSaveGame first copies the record
 * at RSSYS_SAVE1 into RSSYS_SAVE_BACKUP. It then copies the live counters into save_ and
 * serializes each data table, list and map into its own byte array in save_.bins, building each
 * one on a fresh ByteArrayOutputStream. The whole save_ property is written to the active slot's
 * record and to RSSYS_SAVE_MIRROR, sysSave_ gets the slot summary, and the bins are emptied again.
 * saveLine_ is advanced between steps, so its logged value shows the last step reached.
 */
using System;
using java.io;
using java.util;
using system;
using data;
using game;
using bririlin.common.cfg;
using bririlin.unity.gles;
using bririlin.unity.io;
using bririlin.unity.res;
using bririlin.unity.sound;
using bririlin.unity.ui;
using bririlin.unity.util;

namespace main
{
    public partial class AppData : SaveRecorder
    {
        /// <summary>
        /// Default Property entries. Together with the int, long, string and byte-array defaults
        /// below, they fill the five-argument Property constructor used to parse the RSSYS_SAVE1
        /// record before it is copied to the backup.
        /// </summary>
        public static readonly Property[] defSaveP_;

        /// <summary>
        /// Default int values, passed to the same Property constructor as defSaveP_.
        /// </summary>
        public static readonly int[] defSaveI_;

        /// <summary>
        /// Default long values, passed to the same Property constructor as defSaveP_.
        /// </summary>
        public static readonly long[] defSaveL_;

        /// <summary>
        /// Default string values, passed to the same Property constructor as defSaveP_.
        /// </summary>
        public static readonly string[] defSaveS_;

        /// <summary>
        /// Default byte arrays, one per bin, passed to the same Property constructor as defSaveP_.
        /// </summary>
        public static readonly byte[][] defSaveB_;

        /// <summary>
        /// Writes the whole game state into the current slot. An auto save is dropped when
        /// save_.ints[SAVEI_AUTO_SAVE_DISABLE] is 1, but a manual save always goes through. Exceptions are logged and
        /// never rethrown, so the caller cannot tell whether the save succeeded; saveLine_ shows
        /// how far it got.
        /// </summary>
        public override void OnSaveGame(bool auto)
        {
            // Only the exact value 1 counts as disabled. Any other value, including 0, lets an
            // auto save run.
            if (save_.ints[SAVEI_AUTO_SAVE_DISABLE] == 1)
            {
                if (auto)
                {
                    return;
                }
            }
            // This is set before anything is written, for manual and auto saves alike, and it
            // stays set even if a later step throws.
            _effAutoSave = 20;
            RecordStore recordStore = null;
            // The backup runs before save_ is touched, so the backup record holds the stored bytes
            // as they were before this save. Any exception in this block is swallowed without a
            // log line, and the main save still runs.
            try
            {
                recordStore = RecordStore.OpenRecordStore(RS_SYSTEM);
                byte[] data = recordStore.ReadRecord(RSSYS_SAVE1);
                Property property = new Property(defSaveP_, defSaveI_, defSaveL_, defSaveS_, defSaveB_);
                // Load comes before WriteRecord, so if Load throws, the copy is skipped and the
                // backup record keeps its old contents. The parsed property is not used again: the
                // raw data bytes are what gets copied.
                property.Load(data);
                recordStore.WriteRecord(RSSYS_SAVE_BACKUP, data);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The store is closed and the variable nulled before serialization starts. The
                // final write opens RS_SYSTEM again into the same variable, and the outer finally
                // closes only that second handle.
                if (recordStore != null)
                {
                    recordStore.CloseRecordStore();
                }

                recordStore = null;
            }

            ByteArrayOutputStream byteArrayOutputStream = null;
            try
            {
                // saveLine_ rises by 10 before each step, and the finally block logs it under
                // Config.PRINT. For example, a throw inside a character's Serialize leaves it at
                // 30.
                saveLine_ = 0;
                // Both objects are stamped in memory here. sysSave_ reaches storage only through
                // base.SaveSystem() near the end, so a failure before that leaves the stored
                // system data unchanged.
                save_.ints[SAVEI_SAVEDATA_VERSION] = APPLI_VERSION;
                sysSave_.ints[SYSSAVEI_SAVEAPPLI_VERSION] = APPLI_VERSION;
                // Live counters are read with Get(). Money goes into the long array and the other
                // counters into ints.
                save_.lngs[SAVEL_MONEY] = money_.Get();
                save_.ints[SAVEI_RESEARCH_POINT] = researchPoint_.Get();
                save_.ints[SAVEI_FRIEND_POINT] = friendPoint_.Get();
                save_.ints[SAVEI_STAMINA] = stamina_.Get();
                save_.ints[SAVEI_STAMINA_SECOND] = staminaSecond_.Get();
                save_.ints[SAVEI_HONBU_RANK] = rank_.Get();
                save_.ints[SAVEI_EXP] = exp_.Get();
                saveLine_ = 10;
                // The eventNum_ array is assigned by reference into the nested property, not
                // copied element by element.
                save_.pros[SAVEP_EVENT_NUM].ints = eventNum_;
                saveLine_ = 20;
                // The table is cleared here and written into bins[SAVEB_STRTBLE] only after every other
                // section. Anything added to it in between therefore ends up in this save, and
                // nothing from an earlier save carries over.
                strTable_ = new Vector();
                saveLine_ = 30;
                // Characters section: an int count, then the Serialize output of each non-null
                // entry. The count is characters_.Length, so it includes null slots, which add no
                // bytes. The same count-then-entries layout repeats for every data table down to
                // fukubikiData_.
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, characters_.Length);
                for (int i = 0; i < characters_.Length; i++)
                {
                    if (characters_[i] != null)
                    {
                        characters_[i].Serialize(byteArrayOutputStream);
                    }
                }

                // Each section gets its own stream and its own fixed bins index. The index, not
                // the order of the code, is what a reader must match. For example, equips_ goes to
                // bins[SAVEB_EQUIP] even though it is written before bins[SAVEB_HUMANS] and bins[SAVEB_MAP].
                save_.bins[SAVEB_CHARAS] = byteArrayOutputStream.ToByteArray();
                // ToByteArray is taken before Close. Making a fresh stream for each section keeps
                // each bin holding only its own bytes.
                byteArrayOutputStream.Close();
                saveLine_ = 40;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, chipModels_.Length);
                for (int i = 0; i < chipModels_.Length; i++)
                {
                    if (chipModels_[i] != null)
                    {
                        chipModels_[i].Serialize(byteArrayOutputStream);
                    }
                }

                // Chip models use the same count-then-non-null-entries layout, stored under
                // SAVEB_CHIP_MODELS.
                save_.bins[SAVEB_CHIP_MODELS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 50;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, clothData_.Length);
                for (int i = 0; i < clothData_.Length; i++)
                {
                    if (clothData_[i] != null)
                    {
                        clothData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_CLOTH] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 60;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, combinationData_.Length);
                for (int i = 0; i < combinationData_.Length; i++)
                {
                    if (combinationData_[i] != null)
                    {
                        combinationData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_COMBINATIONS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 70;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, companyData_.Length);
                for (int i = 0; i < companyData_.Length; i++)
                {
                    if (companyData_[i] != null)
                    {
                        companyData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_COMPANY] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 80;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, companySkillData_.Length);
                for (int i = 0; i < companySkillData_.Length; i++)
                {
                    if (companySkillData_[i] != null)
                    {
                        companySkillData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_COMPANY_SKILL] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 90;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // equipData_ goes to SAVEB_EQUIP_DATA. The equips_ list is written later to the
                // separate SAVEB_EQUIP bin.
                StreamUtil.WriteInt(byteArrayOutputStream, equipData_.Length);
                for (int i = 0; i < equipData_.Length; i++)
                {
                    if (equipData_[i] != null)
                    {
                        equipData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_EQUIP_DATA] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 100;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, itemData_.Length);
                for (int i = 0; i < itemData_.Length; i++)
                {
                    if (itemData_[i] != null)
                    {
                        itemData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_ITEMS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 110;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // kichiEquipData_ is serialized in full here. The kichiEquips_ slots are written
                // further down as ids only, in SAVEB_KICHI_EQUIPS.
                StreamUtil.WriteInt(byteArrayOutputStream, kichiEquipData_.Length);
                for (int i = 0; i < kichiEquipData_.Length; i++)
                {
                    if (kichiEquipData_[i] != null)
                    {
                        kichiEquipData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_KICHI_EQUIP] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 120;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, sozaiData_.Length);
                for (int i = 0; i < sozaiData_.Length; i++)
                {
                    if (sozaiData_[i] != null)
                    {
                        sozaiData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_SOZAI] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 130;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, stageData_.Length);
                for (int i = 0; i < stageData_.Length; i++)
                {
                    if (stageData_[i] != null)
                    {
                        stageData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_STAGE] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 140;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Stage shop data goes to its own bin, SAVEB_STAGE_SHOP, apart from stageData_ in
                // SAVEB_STAGE.
                StreamUtil.WriteInt(byteArrayOutputStream, stageShopData_.Length);
                for (int i = 0; i < stageShopData_.Length; i++)
                {
                    if (stageShopData_[i] != null)
                    {
                        stageShopData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_STAGE_SHOP] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 150;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, syouhinData_.Length);
                for (int i = 0; i < syouhinData_.Length; i++)
                {
                    if (syouhinData_[i] != null)
                    {
                        syouhinData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_SYOUHIN] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 160;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, syumiData_.Length);
                for (int i = 0; i < syumiData_.Length; i++)
                {
                    if (syumiData_[i] != null)
                    {
                        syumiData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_SYUMI] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 170;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, teamBattleData_.Length);
                for (int i = 0; i < teamBattleData_.Length; i++)
                {
                    if (teamBattleData_[i] != null)
                    {
                        teamBattleData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_TEAM_BATTLE] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 180;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, teamPatrolData_.Length);
                for (int i = 0; i < teamPatrolData_.Length; i++)
                {
                    if (teamPatrolData_[i] != null)
                    {
                        teamPatrolData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_TEAM_PATROL] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 190;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, zissekiData_.Length);
                for (int i = 0; i < zissekiData_.Length; i++)
                {
                    if (zissekiData_[i] != null)
                    {
                        zissekiData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_ZISSEKI] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 200;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, yuudouTextData_.Length);
                for (int i = 0; i < yuudouTextData_.Length; i++)
                {
                    if (yuudouTextData_[i] != null)
                    {
                        yuudouTextData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_YUUDOU_TEXT] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 210;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // fukubikiData_ is the last table to use the array count-then-non-null-entries
                // layout. The sections after it use lists, ids or custom layouts.
                StreamUtil.WriteInt(byteArrayOutputStream, fukubikiData_.Length);
                for (int i = 0; i < fukubikiData_.Length; i++)
                {
                    if (fukubikiData_[i] != null)
                    {
                        fukubikiData_[i].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_FUKUBIKI] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 220;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // equips_ is a Vector, so the count is its Size, and every element is serialized
                // with no null check. The order written here is the order that the saved
                // robotEquip_ index refers to.
                StreamUtil.WriteInt(byteArrayOutputStream, equips_.Size());
                for (int i = 0; i < equips_.Size(); i++)
                {
                    Equip equip = equips_.ElementAt(i);
                    equip.Serialize(byteArrayOutputStream);
                }

                save_.bins[SAVEB_EQUIP] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 230;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Humans are written by SerializeHumans rather than an inline loop, with humans_
                // cast to the non-generic Vector for that call.
                SerializeHumans(byteArrayOutputStream, (Vector)humans_);
                save_.bins[SAVEB_HUMANS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 240;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // scene_ is serialized with no null check, unlike stageMap_ below.
                scene_.Serialize(byteArrayOutputStream);
                save_.bins[SAVEB_MAP] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 250;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // When stageMap_ is null, the bin becomes a zero-length array rather than a count
                // of 0, so a reader sees an empty bin for a missing map.
                if (stageMap_ != null)
                {
                    stageMap_.Serialize(byteArrayOutputStream);
                }

                save_.bins[SAVEB_STAGE_MAP] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 260;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // A null battleHumans_ is saved as a count of 0, which is the same bytes as an
                // empty list, so the two cases can't be told apart after saving.
                if (battleHumans_ == null)
                {
                    StreamUtil.WriteInt(byteArrayOutputStream, 0);
                }
                else
                {
                    StreamUtil.WriteInt(byteArrayOutputStream, battleHumans_.Size());
                    for (int i = 0; i < battleHumans_.Size(); i++)
                    {
                        StageHuman stageHuman = battleHumans_.ElementAt(i);
                        stageHuman.Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[SAVEB_BATTLE_HUMANS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 270;
                byteArrayOutputStream = new ByteArrayOutputStream();
                if (battleResidents_ == null)
                {
                    StreamUtil.WriteInt(byteArrayOutputStream, 0);
                }
                else
                {
                    // Only id_ is stored for each resident, not the full Serialize output used for
                    // battleHumans_ in bins[SAVEB_BATTLE_HUMANS].
                    StreamUtil.WriteInt(byteArrayOutputStream, battleResidents_.Size());
                    for (int i = 0; i < battleResidents_.Size(); i++)
                    {
                        StageHuman resident = battleResidents_.ElementAt(i);
                        StreamUtil.WriteInt(byteArrayOutputStream, resident.id_);
                    }
                }

                save_.bins[SAVEB_BATTLE_RESIDENTS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 280;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Nested layout: the number of groups, then for each group its size followed by
                // the id_ of each Human. For example, two groups with ids {3,7} and {} give 2, 2,
                // 3, 7, 0.
                StreamUtil.WriteInt(byteArrayOutputStream, editResidents_.Length);
                for (int i = 0; i < editResidents_.Length; i++)
                {
                    Vector<Human> group = editResidents_[i];
                    StreamUtil.WriteInt(byteArrayOutputStream, group.Size());
                    for (int j = 0; j < group.Size(); j++)
                    {
                        Human human = group.ElementAt(j);
                        StreamUtil.WriteInt(byteArrayOutputStream, human.id_);
                    }
                }

                save_.bins[SAVEB_EDIT_RESIDENTS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 290;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // One int is written per slot, so slot positions are kept: a null slot is written
                // as -1, and any other slot as its id_. For example, slots [id 4, null] give 2, 4,
                // -1.
                StreamUtil.WriteInt(byteArrayOutputStream, kichiEquips_.Length);
                for (int i = 0; i < kichiEquips_.Length; i++)
                {
                    if (kichiEquips_[i] == null)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, -1);
                    }
                    else
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, kichiEquips_[i].id_);
                    }
                }

                save_.bins[SAVEB_KICHI_EQUIPS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 300;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // -1 stands for no current stage. The bin always holds exactly one int.
                int stageId = -1;
                if (currentStage_ != null)
                {
                    stageId = currentStage_.id_;
                }

                StreamUtil.WriteInt(byteArrayOutputStream, stageId);
                save_.bins[SAVEB_CURRENT_STAGE] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 310;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Treasures are serialized in list order after their count, with no null check.
                StreamUtil.WriteInt(byteArrayOutputStream, treasures_.Size());
                for (int i = 0; i < treasures_.Size(); i++)
                {
                    Treasure treasure = treasures_.ElementAt(i);
                    treasure.Serialize(byteArrayOutputStream);
                }

                save_.bins[SAVEB_STAGE_TREASURE] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 320;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Each reward is an int array with its own length prefix, so rewards of different
                // sizes can share the list. For example, a list holding only {5,1} gives 1, 2, 5,
                // 1. The sennou and kaizou lists below use the same layout.
                StreamUtil.WriteInt(byteArrayOutputStream, reward_equip_list_.Size());
                for (int i = 0; i < reward_equip_list_.Size(); i++)
                {
                    int[] reward = reward_equip_list_.ElementAt(i);
                    StreamUtil.WriteInt(byteArrayOutputStream, reward.Length);
                    for (int j = 0; j < reward.Length; j++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, reward[j]);
                    }
                }

                save_.bins[SAVEB_STAGE_EQUIP_REWARD] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 330;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, reward_sennou_list_.Size());
                for (int i = 0; i < reward_sennou_list_.Size(); i++)
                {
                    int[] reward = reward_sennou_list_.ElementAt(i);
                    StreamUtil.WriteInt(byteArrayOutputStream, reward.Length);
                    for (int j = 0; j < reward.Length; j++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, reward[j]);
                    }
                }

                save_.bins[SAVEB_STAGE_SENNOU_REWARD] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 340;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, reward_kaizou_list_.Size());
                for (int i = 0; i < reward_kaizou_list_.Size(); i++)
                {
                    int[] reward = reward_kaizou_list_.ElementAt(i);
                    StreamUtil.WriteInt(byteArrayOutputStream, reward.Length);
                    for (int j = 0; j < reward.Length; j++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, reward[j]);
                    }
                }

                save_.bins[SAVEB_STAGE_KAIZOU_REWARD] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 350;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Three levels: the number of logs, then for each log its size, then for each
                // entry its length and values. Each element is cast to int[], so any other element
                // type throws and stops the save at saveLine_ 350.
                StreamUtil.WriteInt(byteArrayOutputStream, battleBonusLog_.Length);
                for (int i = 0; i < battleBonusLog_.Length; i++)
                {
                    Vector log = battleBonusLog_[i];
                    StreamUtil.WriteInt(byteArrayOutputStream, log.Size());
                    for (int j = 0; j < log.Size(); j++)
                    {
                        int[] bonus = (int[])log.ElementAt(j);
                        StreamUtil.WriteInt(byteArrayOutputStream, bonus.Length);
                        for (int k = 0; k < bonus.Length; k++)
                        {
                            StreamUtil.WriteInt(byteArrayOutputStream, bonus[k]);
                        }
                    }
                }

                save_.bins[SAVEB_BATTLE_BONUS_LOG] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 360;
                // haveChipModels_ is converted whole by IntToByteArray, with no separate count
                // written here.
                save_.bins[SAVEB_HAVE_CHIPS] = IntToByteArray(haveChipModels_);
                saveLine_ = 370;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, delayEvents_.Size());
                for (int i = 0; i < delayEvents_.Size(); i++)
                {
                    // delayEvents_ is non-generic, so each element is cast to DelayEvent before
                    // Serialize.
                    DelayEvent delayEvent = (DelayEvent)delayEvents_.ElementAt(i);
                    delayEvent.Serialize(byteArrayOutputStream);
                }

                save_.bins[SAVEB_DELAY_EVENTS] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 380;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // A count, then each entry cast to string and written with StreamUtil.WriteString,
                // in table order.
                StreamUtil.WriteInt(byteArrayOutputStream, strTable_.Size());
                for (int i = 0; i < strTable_.Size(); i++)
                {
                    StreamUtil.WriteString(byteArrayOutputStream, (string)strTable_.ElementAt(i));
                }

                save_.bins[SAVEB_STRTBLE] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 390;
                if (robotEquip_ != null)
                {
                    // The stored value is the position of robotEquip_ in equips_. That is also its
                    // position in bins[SAVEB_EQUIP], so it stays valid only while equips_ keeps its order
                    // between saving and loading. -1 also means there is no robot equip.
                    save_.ints[SAVEI_ROBOT_EQUIP] = equips_.IndexOf(robotEquip_);
                }
                else
                {
                    save_.ints[SAVEI_ROBOT_EQUIP] = -1;
                }

                saveLine_ = 400;
                // The output of WriteGame from the BririlinService singleton is stored in bins[0].
                BririlinService instance = BririlinService.GetInstance();
                save_.bins[0] = instance.WriteGame();
                saveLine_ = 410;
                // The time is set before save_.ToByteArray below, so it is part of the written
                // record.
                save_.lngs[SAVEL_LAST_SAVE_TIME] = GetTimeMillis();
                saveLine_ = 420;
                recordStore = RecordStore.OpenRecordStore(RS_SYSTEM);
                // The record is built once and the same array is written to both records below.
                byte[] record = save_.ToByteArray();
                // The record number is RSSYS_SAVE1 + currentSaveSlot_, so slot 0 goes to record 1, the
                // record copied into 3 above. Record 5 gets the same bytes on every save,
                // whichever slot is active.
                recordStore.WriteRecord(RSSYS_SAVE1 + currentSaveSlot_, record);
                recordStore.WriteRecord(RSSYS_SAVE_MIRROR, record);
                saveLine_ = 430;
                // Updates the slot summary in sysSave_: the ints[SYSSAVEI_SAVE1_DATE + slot] flag, the money as
                // text, and save_.strs[SAVES_NAME].
                sysSave_.ints[SYSSAVEI_SAVE1_DATE + currentSaveSlot_] = 0;
                // The money text comes from GetMoney(), joined to an empty string to turn the
                // number into a string.
                sysSave_.strs[SYSSAVES_SAVE1_MONEY + currentSaveSlot_] = string.Empty + GetMoney();
                sysSave_.strs[SYSSAVES_SAVE1_NAME + currentSaveSlot_] = save_.strs[SAVES_NAME];
                saveLine_ = 440;
                // This runs after the summary fields and the SYSSAVEI_SAVEAPPLI_VERSION stamp are
                // set, so it sees this save's values.
                base.SaveSystem();
                saveLine_ = 450;
                if (Config.PRINT)
                {
                    // The size is measured by serializing save_ a second time, and only under
                    // Config.PRINT. For 1536 bytes the message reads save:1536byte (1.50kb), since
                    // 1536/1024 = 1 and 512*100/1024 = 50.
                    int size = save_.ToByteArray().Length;
                    if (Config.PRINT)
                    {
                        Log.Info("save:" + size + "byte (" + size / 1024 + "." + size % 1024 * 100 / 1024 + "kb)", null);
                    }
                }

                saveLine_ = 460;
                // Once the record is written, every bin is replaced by an empty array, which drops
                // the references to the large arrays. Ints, longs and strings stay in save_. A
                // throw earlier skips this, so the bins stay filled.
                for (int i = 0; i < save_.bins.Length; i++)
                {
                    save_.bins[i] = new byte[0];
                }
            }
            catch (Exception t)
            {
                // The exception is only logged. saveLine_ keeps the value of the step that failed,
                // and the finally block reports it.
                Log.Info(t);
            }
            finally
            {
                // This close covers a stream left open when a throw happens partway through a
                // section.
                if (byteArrayOutputStream != null)
                {
                    byteArrayOutputStream.Close();
                }

                byteArrayOutputStream = null;
                // The record store listener is cleared on every exit path, whether the save
                // succeeded or failed.
                RecordStore.SetListener(null);
                if (recordStore != null)
                {
                    // This closes the store opened for the final write. If the throw came before
                    // that open, recordStore is still null, because the backup step nulled it.
                    recordStore.CloseRecordStore();
                }

                recordStore = null;
                if (Config.PRINT)
                {
                    // After a full run the logged value is 460. A smaller value points to the step
                    // that threw.
                    Log.Info("saveLine_" + saveLine_, null);
                }
            }
        }

        /// <summary>
        /// Loads the given slot through the three-argument overload, passing false and null for the
        /// other arguments.
        /// </summary>
        public void LoadGame(int slot)
        {
            LoadGame(slot, false, null);
        }
    }
}
