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
        /// The defSave arrays are the defaults used to build the Property that parses record 1
        /// before it is copied.
        /// </summary>
        public static readonly Property[] defSaveP_;

        public static readonly int[] defSaveI_;

        public static readonly long[] defSaveL_;

        public static readonly string[] defSaveS_;

        public static readonly byte[][] defSaveB_;

        /// <summary>
        /// Writes the whole game state into the current slot. An auto save is dropped when
        /// save_.ints[49] is 1, but a manual save always goes through. Exceptions are logged and
        /// never rethrown, so the caller cannot tell whether the save succeeded; saveLine_ shows
        /// how far it got.
        /// </summary>
        public override void OnSaveGame(bool auto)
        {
            if (save_.ints[49] == 1)
            {
                if (auto)
                {
                    return;
                }
            }
            // This is set before any I/O, so it happens whether or not the save succeeds.
            _effAutoSave = 20;
            RecordStore recordStore = null;
            try
            {
                // Before the slot is overwritten, record 1 is copied into record 3. The copy is
                // made only if record 1 parses as a Property built from the defSave defaults. A
                // record that fails to load throws before WriteRecord, so it never replaces the
                // copy already in record 3.
                recordStore = RecordStore.OpenRecordStore(0);
                byte[] data = recordStore.ReadRecord(1);
                Property property = new Property(defSaveP_, defSaveI_, defSaveL_, defSaveS_, defSaveB_);
                property.Load(data);
                recordStore.WriteRecord(3, data);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (recordStore != null)
                {
                    recordStore.CloseRecordStore();
                }

                recordStore = null;
            }

            ByteArrayOutputStream byteArrayOutputStream = null;
            try
            {
                // Step marker, raised by 10 before each section and logged in finally. Keep it
                // unique per step so a failure can be located.
                saveLine_ = 0;
                // The same value is written to both save_ and sysSave_. Change the two together.
                save_.ints[20] = 212;
                sysSave_.ints[18] = 212;
                save_.lngs[0] = money_.Get();
                save_.ints[17] = researchPoint_.Get();
                save_.ints[34] = friendPoint_.Get();
                save_.ints[24] = stamina_.Get();
                save_.ints[25] = staminaSecond_.Get();
                save_.ints[22] = rank_.Get();
                save_.ints[23] = exp_.Get();
                saveLine_ = 10;
                // The array is assigned, not copied, so save_ shares eventNum_ until the next
                // save.
                save_.pros[0].ints = eventNum_;
                saveLine_ = 20;
                // The table is cleared here and written into bins[1] only after every other
                // section. Anything added to it in between therefore ends up in this save, and
                // nothing from an earlier save carries over.
                strTable_ = new Vector();
                saveLine_ = 30;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Section layout: the array length, then Serialize output for each non-null entry
                // in index order. The count includes null slots, which write no bytes. All the
                // data-table sections below use the same layout.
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
                // bins[25] even though it is written before bins[23] and bins[24].
                save_.bins[4] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 40;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, chipModels_.Length);
                for (int j = 0; j < chipModels_.Length; j++)
                {
                    if (chipModels_[j] != null)
                    {
                        chipModels_[j].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[5] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 50;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, clothData_.Length);
                for (int k = 0; k < clothData_.Length; k++)
                {
                    if (clothData_[k] != null)
                    {
                        clothData_[k].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[6] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 60;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, combinationData_.Length);
                for (int l = 0; l < combinationData_.Length; l++)
                {
                    if (combinationData_[l] != null)
                    {
                        combinationData_[l].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[7] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 70;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, companyData_.Length);
                for (int m = 0; m < companyData_.Length; m++)
                {
                    if (companyData_[m] != null)
                    {
                        companyData_[m].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[8] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 80;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, companySkillData_.Length);
                for (int n = 0; n < companySkillData_.Length; n++)
                {
                    if (companySkillData_[n] != null)
                    {
                        companySkillData_[n].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[9] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 90;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, equipData_.Length);
                for (int num = 0; num < equipData_.Length; num++)
                {
                    if (equipData_[num] != null)
                    {
                        equipData_[num].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[10] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 100;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, itemData_.Length);
                for (int num2 = 0; num2 < itemData_.Length; num2++)
                {
                    if (itemData_[num2] != null)
                    {
                        itemData_[num2].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[11] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 110;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, kichiEquipData_.Length);
                for (int num3 = 0; num3 < kichiEquipData_.Length; num3++)
                {
                    if (kichiEquipData_[num3] != null)
                    {
                        kichiEquipData_[num3].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[12] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 120;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, sozaiData_.Length);
                for (int num4 = 0; num4 < sozaiData_.Length; num4++)
                {
                    if (sozaiData_[num4] != null)
                    {
                        sozaiData_[num4].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[13] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 130;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, stageData_.Length);
                for (int num5 = 0; num5 < stageData_.Length; num5++)
                {
                    if (stageData_[num5] != null)
                    {
                        stageData_[num5].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[14] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 140;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, stageShopData_.Length);
                for (int num6 = 0; num6 < stageShopData_.Length; num6++)
                {
                    if (stageShopData_[num6] != null)
                    {
                        stageShopData_[num6].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[15] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 150;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, syouhinData_.Length);
                for (int num7 = 0; num7 < syouhinData_.Length; num7++)
                {
                    if (syouhinData_[num7] != null)
                    {
                        syouhinData_[num7].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[16] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 160;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, syumiData_.Length);
                for (int num8 = 0; num8 < syumiData_.Length; num8++)
                {
                    if (syumiData_[num8] != null)
                    {
                        syumiData_[num8].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[17] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 170;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, teamBattleData_.Length);
                for (int num9 = 0; num9 < teamBattleData_.Length; num9++)
                {
                    if (teamBattleData_[num9] != null)
                    {
                        teamBattleData_[num9].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[18] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 180;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, teamPatrolData_.Length);
                for (int num10 = 0; num10 < teamPatrolData_.Length; num10++)
                {
                    if (teamPatrolData_[num10] != null)
                    {
                        teamPatrolData_[num10].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[19] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 190;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, zissekiData_.Length);
                for (int num11 = 0; num11 < zissekiData_.Length; num11++)
                {
                    if (zissekiData_[num11] != null)
                    {
                        zissekiData_[num11].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[20] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 200;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, yuudouTextData_.Length);
                for (int num12 = 0; num12 < yuudouTextData_.Length; num12++)
                {
                    if (yuudouTextData_[num12] != null)
                    {
                        yuudouTextData_[num12].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[21] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 210;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, fukubikiData_.Length);
                for (int num13 = 0; num13 < fukubikiData_.Length; num13++)
                {
                    if (fukubikiData_[num13] != null)
                    {
                        fukubikiData_[num13].Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[22] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 220;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Entries are not null-checked here, unlike the data tables. Every element must be
                // a live Equip.
                StreamUtil.WriteInt(byteArrayOutputStream, equips_.Size());
                for (int num14 = 0; num14 < equips_.Size(); num14++)
                {
                    Equip equip = equips_.ElementAt(num14);
                    equip.Serialize(byteArrayOutputStream);
                }

                save_.bins[25] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 230;
                byteArrayOutputStream = new ByteArrayOutputStream();
                SerializeHumans(byteArrayOutputStream, (Vector)humans_);
                save_.bins[23] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 240;
                byteArrayOutputStream = new ByteArrayOutputStream();
                scene_.Serialize(byteArrayOutputStream);
                save_.bins[24] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 250;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // With no stage map this section is an empty byte array, not a zero count. This
                // differs from the battle lists below.
                if (stageMap_ != null)
                {
                    stageMap_.Serialize(byteArrayOutputStream);
                }

                save_.bins[26] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 260;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // A null list and an empty list give the same bytes: a single count of 0.
                if (battleHumans_ == null)
                {
                    StreamUtil.WriteInt(byteArrayOutputStream, 0);
                }
                else
                {
                    StreamUtil.WriteInt(byteArrayOutputStream, battleHumans_.Size());
                    for (int num15 = 0; num15 < battleHumans_.Size(); num15++)
                    {
                        StageHuman stageHuman = battleHumans_.ElementAt(num15);
                        stageHuman.Serialize(byteArrayOutputStream);
                    }
                }

                save_.bins[27] = byteArrayOutputStream.ToByteArray();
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
                    // battleHumans_ in bins[27].
                    StreamUtil.WriteInt(byteArrayOutputStream, battleResidents_.Size());
                    for (int num16 = 0; num16 < battleResidents_.Size(); num16++)
                    {
                        StageHuman stageHuman2 = battleResidents_.ElementAt(num16);
                        StreamUtil.WriteInt(byteArrayOutputStream, stageHuman2.id_);
                    }
                }

                save_.bins[28] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 280;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Nested layout: the number of groups, then for each group its size followed by
                // each Human's id_. Groups are not null-checked, so every slot of editResidents_
                // must hold a Vector.
                StreamUtil.WriteInt(byteArrayOutputStream, editResidents_.Length);
                for (int num17 = 0; num17 < editResidents_.Length; num17++)
                {
                    Vector<Human> vector = editResidents_[num17];
                    StreamUtil.WriteInt(byteArrayOutputStream, vector.Size());
                    for (int num18 = 0; num18 < vector.Size(); num18++)
                    {
                        Human human = vector.ElementAt(num18);
                        StreamUtil.WriteInt(byteArrayOutputStream, human.id_);
                    }
                }

                save_.bins[29] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 290;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, kichiEquips_.Length);
                for (int num19 = 0; num19 < kichiEquips_.Length; num19++)
                {
                    if (kichiEquips_[num19] == null)
                    {
                        // A null slot is written as -1 instead of being skipped. This keeps one
                        // int per slot, so positions survive the round trip. For example, [A,
                        // null] is written as 2, A.id_, -1.
                        StreamUtil.WriteInt(byteArrayOutputStream, -1);
                    }
                    else
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, kichiEquips_[num19].id_);
                    }
                }

                save_.bins[30] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 300;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // -1 means there is no current stage.
                int num20 = -1;
                if (currentStage_ != null)
                {
                    num20 = currentStage_.id_;
                }

                StreamUtil.WriteInt(byteArrayOutputStream, num20);
                save_.bins[31] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 310;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, treasures_.Size());
                for (int num21 = 0; num21 < treasures_.Size(); num21++)
                {
                    Treasure treasure = treasures_.ElementAt(num21);
                    treasure.Serialize(byteArrayOutputStream);
                }

                save_.bins[32] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 320;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // A count, then each int[] written with its length first. For example, a list
                // holding {3, 7} and {9} is written as 1 count plus 2, 3, 7, 1, 9. The sennou and
                // kaizou lists use the same layout.
                StreamUtil.WriteInt(byteArrayOutputStream, reward_equip_list_.Size());
                for (int num22 = 0; num22 < reward_equip_list_.Size(); num22++)
                {
                    int[] array = reward_equip_list_.ElementAt(num22);
                    StreamUtil.WriteInt(byteArrayOutputStream, array.Length);
                    for (int num23 = 0; num23 < array.Length; num23++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, array[num23]);
                    }
                }

                save_.bins[33] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 330;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, reward_sennou_list_.Size());
                for (int num24 = 0; num24 < reward_sennou_list_.Size(); num24++)
                {
                    int[] array2 = reward_sennou_list_.ElementAt(num24);
                    StreamUtil.WriteInt(byteArrayOutputStream, array2.Length);
                    for (int num25 = 0; num25 < array2.Length; num25++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, array2[num25]);
                    }
                }

                save_.bins[34] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 340;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, reward_kaizou_list_.Size());
                for (int num26 = 0; num26 < reward_kaizou_list_.Size(); num26++)
                {
                    int[] array3 = reward_kaizou_list_.ElementAt(num26);
                    StreamUtil.WriteInt(byteArrayOutputStream, array3.Length);
                    for (int num27 = 0; num27 < array3.Length; num27++)
                    {
                        StreamUtil.WriteInt(byteArrayOutputStream, array3[num27]);
                    }
                }

                save_.bins[35] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 350;
                byteArrayOutputStream = new ByteArrayOutputStream();
                // Three levels: the number of logs, then each log's entry count, then each int[]
                // with its length first. The elements are cast to int[], so any other element type
                // throws and aborts the save.
                StreamUtil.WriteInt(byteArrayOutputStream, battleBonusLog_.Length);
                for (int num28 = 0; num28 < battleBonusLog_.Length; num28++)
                {
                    Vector vector2 = battleBonusLog_[num28];
                    StreamUtil.WriteInt(byteArrayOutputStream, vector2.Size());
                    for (int num29 = 0; num29 < vector2.Size(); num29++)
                    {
                        int[] array4 = (int[])vector2.ElementAt(num29);
                        StreamUtil.WriteInt(byteArrayOutputStream, array4.Length);
                        for (int num30 = 0; num30 < array4.Length; num30++)
                        {
                            StreamUtil.WriteInt(byteArrayOutputStream, array4[num30]);
                        }
                    }
                }

                save_.bins[36] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 360;
                // Unlike most sections, this one is built by IntToByteArray instead of being
                // count-prefixed through a stream.
                save_.bins[3] = IntToByteArray(haveChipModels_);
                saveLine_ = 370;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, delayEvents_.Size());
                for (int num31 = 0; num31 < delayEvents_.Size(); num31++)
                {
                    DelayEvent delayEvent = (DelayEvent)delayEvents_.ElementAt(num31);
                    delayEvent.Serialize(byteArrayOutputStream);
                }

                save_.bins[2] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 380;
                byteArrayOutputStream = new ByteArrayOutputStream();
                StreamUtil.WriteInt(byteArrayOutputStream, strTable_.Size());
                for (int num32 = 0; num32 < strTable_.Size(); num32++)
                {
                    StreamUtil.WriteString(byteArrayOutputStream, (string)strTable_.ElementAt(num32));
                }

                save_.bins[1] = byteArrayOutputStream.ToByteArray();
                byteArrayOutputStream.Close();
                saveLine_ = 390;
                if (robotEquip_ != null)
                {
                    // The stored value is the position of robotEquip_ in equips_. That is also its
                    // position in bins[25], so it stays valid only while equips_ keeps its order
                    // between saving and loading. -1 also means there is no robot equip.
                    save_.ints[42] = equips_.IndexOf(robotEquip_);
                }
                else
                {
                    save_.ints[42] = -1;
                }

                saveLine_ = 400;
                BririlinService instance = BririlinService.GetInstance();
                save_.bins[0] = instance.WriteGame();
                saveLine_ = 410;
                // The save timestamp is set just before the record is written, so it reflects this
                // write.
                save_.lngs[2] = GetTimeMillis();
                saveLine_ = 420;
                recordStore = RecordStore.OpenRecordStore(0);
                byte[] array5 = save_.ToByteArray();
                // The record number is 1 + currentSaveSlot_, so slot 0 goes to record 1, the
                // record copied into 3 above. Record 5 gets the same bytes on every save,
                // whichever slot is active.
                recordStore.WriteRecord(1 + currentSaveSlot_, array5);
                recordStore.WriteRecord(5, array5);
                saveLine_ = 430;
                // Updates the slot summary in sysSave_: the ints[6 + slot] flag, the money as
                // text, and save_.strs[0].
                sysSave_.ints[6 + currentSaveSlot_] = 0;
                sysSave_.strs[3 + currentSaveSlot_] = string.Empty + GetMoney();
                sysSave_.strs[2 + currentSaveSlot_] = save_.strs[0];
                saveLine_ = 440;
                // Runs after the summary fields are set, so they are in place when the system data
                // is saved.
                base.SaveSystem();
                saveLine_ = 450;
                if (Config.PRINT)
                {
                    // The property is serialized a second time only to measure it, and only when
                    // PRINT is set.
                    int num33 = save_.ToByteArray().Length;
                    if (Config.PRINT)
                    {
                        // Integer-only kilobyte text. For example, 5000 bytes gives 5000/1024 = 4
                        // and 904*100/1024 = 88, so "4.88kb". The fraction is not zero-padded, so
                        // 1050 bytes gives "1.2kb", not "1.02kb".
                        Log.Info("save:" + num33 + "byte (" + num33 / 1024 + "." + num33 % 1024 * 100 / 1024 + "kb)", (Exception)null);
                    }
                }

                saveLine_ = 460;
                // The section buffers are emptied only after a successful write. Bins 0 to 36 are
                // all rebuilt on every save, so clearing loses nothing. If an exception occurs,
                // the bins keep this save's data.
                for (int num34 = 0; num34 < save_.bins.Length; num34++)
                {
                    save_.bins[num34] = new byte[0];
                }
            }
            catch (Exception t)
            {
                // Failures stop the remaining steps but are only logged. Anything already written,
                // including a record store write, stays.
                Log.Info(t);
            }
            finally
            {
                if (byteArrayOutputStream != null)
                {
                    byteArrayOutputStream.Close();
                }

                byteArrayOutputStream = null;
                // Runs on every exit, including failures, alongside closing the stream and the
                // store.
                RecordStore.SetListener(null);
                if (recordStore != null)
                {
                    recordStore.CloseRecordStore();
                }

                recordStore = null;
                if (Config.PRINT)
                {
                    // The last saveLine_ value points to the step that was running when an
                    // exception escaped. For example, 260 means the failure came while writing
                    // battleHumans_.
                    Log.Info("saveLine_" + saveLine_, (Exception)null);
                }
            }
        }

        /// <summary>
        /// Shorthand for the three-argument overload, passing false and no data.
        /// </summary>
        public void LoadGame(int slot)
        {
            LoadGame(slot, false, (byte[])null);
        }
    }
}
