using System;
using System.IO;
using System.Reflection;

namespace main
{
public partial class AppData : bririlin.unity.ui.SaveRecorder
{
	/// <summary>
	/// Builds every data table the game reads from the text tables shipped in data/. LoadGame deserializes into
	/// these fresh entries, so all run-time state starts from the table values.
	/// </summary>
	public void NewData()
	{
		characters_ = LoadTable<data.Character>("Character");
		chipModels_ = LoadTable<data.ChipModel>("ChipModel");
		clothData_ = LoadTable<data.ClothData>("ClothData");
		combinationData_ = LoadTable<data.CombinationData>("CombinationData");
		companyData_ = LoadTable<data.CompanyData>("CompanyData");
		companySkillData_ = LoadTable<data.CompanySkillData>("CompanySkillData");
		equipData_ = LoadTable<data.EquipData>("EquipData");
		itemData_ = LoadTable<data.ItemData>("ItemData");
		kichiEquipData_ = LoadTable<data.KichiEquipData>("KichiEquipData");
		sozaiData_ = LoadTable<data.SozaiData>("SozaiData");
		stageData_ = LoadTable<data.StageData>("StageData");
		stageShopData_ = LoadTable<data.StageShopData>("StageShopData");
		syouhinData_ = LoadTable<data.SyouhinData>("SyouhinData");
		syumiData_ = LoadTable<data.SyumiData>("SyumiData");
		mapData_ = LoadTable<data.MapData>("MapData");
		vehicleData_ = LoadTable<data.VehicleData>("VehicleData");
		visitAnimeData_ = LoadTable<data.VisitAnimeData>("VisitAnimeData");
		teamBattleData_ = LoadTable<data.TeamBattleData>("TeamBattleData");
		teamPatrolData_ = LoadTable<data.TeamPatrolData>("TeamPatrolData");
		rankData_ = LoadTable<data.RankData>("RankData");
		fukubikiData_ = LoadTable<data.FukubikiData>("FukubikiData");
		zissekiData_ = LoadTable<data.ZissekiData>("ZissekiData");
		yuudouTextData_ = LoadTable<data.YuudouTextData>("YuudouTextData");
		battleBonusData_ = LoadTable<data.BattleBonusData>("BattleBonusData");
		eventData_ = LoadTable<data.EventData>("EventData");
	}

	/// <summary>
	/// Reads data/&lt;name&gt;.txt: a tab-separated table whose header row names the public fields.
	/// Rows go to the index in their id_ column (so missing ids stay null), or in row order when
	/// there is none. Cells: int, long, string, bool, int[] as 1|2|3, int[][] as 1|2;3|4.
	/// </summary>
	public static T[] LoadTable<T>(string name) where T : new()
	{
		string[] lines = File.ReadAllLines(AppContext.BaseDirectory + "data/" + name + ".txt");
		string[] head = lines[0].Split('\t');
		int idCol = Array.IndexOf(head, "id_");
		int count = 0;
		for (int i = 1; i < lines.Length; i++)
		{
			if (lines[i].Length > 0)
			{
				count = idCol < 0 ? count + 1 : Math.Max(count, int.Parse(lines[i].Split('\t')[idCol]) + 1);
			}
		}
		T[] table = new T[count];
		int row = 0;
		for (int i = 1; i < lines.Length; i++)
		{
			if (lines[i].Length == 0)
			{
				continue;
			}
			string[] cells = lines[i].Split('\t');
			T obj = new T();
			for (int j = 0; j < head.Length; j++)
			{
				FieldInfo f = typeof(T).GetField(head[j]);
				f.SetValue(obj, ParseCell(f.FieldType, j < cells.Length ? cells[j] : ""));
			}
			table[idCol < 0 ? row : int.Parse(cells[idCol])] = obj;
			row++;
		}
		return table;
	}

	private static object ParseCell(Type type, string cell)
	{
		if (type == typeof(int[][]))
		{
			string[] rows = cell.Length == 0 ? new string[0] : cell.Split(';');
			int[][] ret = new int[rows.Length][];
			for (int i = 0; i < rows.Length; i++)
			{
				ret[i] = (int[])ParseCell(typeof(int[]), rows[i]);
			}
			return ret;
		}
		if (type == typeof(int[]))
		{
			string[] vals = cell.Length == 0 ? new string[0] : cell.Split('|');
			int[] ret = new int[vals.Length];
			for (int i = 0; i < vals.Length; i++)
			{
				ret[i] = int.Parse(vals[i]);
			}
			return ret;
		}
		if (type == typeof(string))
		{
			return cell;
		}
		return Convert.ChangeType(cell, type, System.Globalization.CultureInfo.InvariantCulture);
	}
}
}
