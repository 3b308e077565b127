using System;
using bririlin.unity.io;
using bririlin.unity.ui;
using bririlin.unity.util;

namespace main
{
/// <summary>
/// The start. There is no engine here, so this does the engine's part and no more: it creates the
/// application, the form stack, AppData, the system save, the blank resources and the forms, signs
/// in to the online service, then
/// loads the current slot (or starts a new game), lets time pass, draws one town frame, saves and
/// prints a summary.
/// </summary>
public static class Program
{
	public const int SEB_NUM = 512;	//どのリソースも足りる数の(空の)SEB

	public static int Main(string[] args)
	{
		long second = 0;
		string png = null;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--seconds") { second = long.Parse(args[i + 1]); }
			else if (args[i] == "--png") { png = args[i + 1]; }
			else if (args[i] == "--saves") { RecordStore.folder_ = args[i + 1]; }
			else { Console.Error.WriteLine("usage: [--seconds N] [--png FILE] [--saves DIR]"); return 2; }
		}
		AppData app = Boot();
		bool loaded = StartGame(app);
		Step(app, second);
		if (png != null)
		{
			Draw(app).SavePng(png);
		}
		app.OnSaveGame(false);
		Console.Write(Summary(app, loaded, second));
		return 0;
	}

	/// <summary>
	/// Creates the real classes as the engine would and opens the system save (record 0).
	/// </summary>
	public static AppData Boot()
	{
		new bririlin.common.IApplication();
		new bririlin.unity.form.FormManager();
		new surface.GameView(surface.GameView.DEFAULT_WIDTH, surface.GameView.DEFAULT_HEIGHT);
		AppData app = new AppData();
		string[] strs = new string[AppData.SYSSAVES_END];
		byte[][] bins = new byte[AppData.SYSSAVEB_END][];
		for (int i = 0; i < strs.Length; i++) { strs[i] = string.Empty; }
		for (int i = 0; i < bins.Length; i++) { bins[i] = new byte[0]; }
		app.sysSave_ = new Property(new Property[AppData.SYSSAVEP_END], new int[AppData.SYSSAVEI_END], new long[AppData.SYSSAVEL_END], strs, bins);
		byte[] sys = RecordStore.ReadRecord(AppData.RS_SYSTEM, AppData.RSSYS_SYSSAVE);
		if (sys != null)
		{
			app.sysSave_.Load(sys);
		}
		ResourceManager[] res = new ResourceManager[19];
		for (int i = 0; i < res.Length; i++) { res[i] = new ResourceManager(SEB_NUM); }
		app.resCom_ = res[0]; app.resGame_ = res[1]; app.resStageObj_ = res[2]; app.resNum_ = res[3];
		app.resSound_ = res[4]; app.resStageBG_ = res[5]; app.resVehicle_ = res[6]; app.resBody_ = res[7];
		app.resFace_ = res[8]; app.resFoot_ = res[9]; app.resHair_ = res[10]; app.resHand_ = res[11];
		app.resAccessary_ = res[12]; app.resEye_ = res[13]; app.resMouth_ = res[14]; app.resBodyBattle_ = res[15];
		app.resChipBg_ = res[16]; app.resInterface_ = res[17]; app.resChip_ = res[18];
		app.frmBoot_ = new form.BootForm();
		app.frmTitle_ = new form.TitleForm();
		app.frmGame_ = new form.GameForm();
		app.frmStage_ = new form.StageForm();
		system.BririlinService.GetInstance().Init();
		return app;
	}

	/// <summary>
	/// Opens the town screen, then loads the current slot if the record store holds it (a saved
	/// stage screen opens over the town), else starts a new game. Returns true when a save was loaded.
	/// </summary>
	public static bool StartGame(AppData app)
	{
		int slot = app.sysSave_.ints[AppData.SYSSAVEI_CURRENT_SAVE];
		app.Push(app.frmGame_);
		bool loaded = RecordStore.ReadRecord(AppData.RS_SYSTEM, AppData.RSSYS_SAVE1 + slot) != null;
		if (loaded)
		{
			app.LoadGame(slot, false);
		}
		else
		{
			AppData.currentSaveSlot_ = slot;
			app.save_ = new Property(AppData.defSaveP_, AppData.defSaveI_, AppData.defSaveL_, AppData.defSaveS_, AppData.defSaveB_);
			app.NewData();
			app.NewVariable();
		}
		app.frmGame_.MakeZSortZimen();
		return loaded;
	}

	/// <summary>
	/// Lets the given seconds pass, and the effects age as the town screen would each frame.
	/// </summary>
	public static void Step(AppData app, long second)
	{
		app.AddSecond(second, false);
		app.UpdateEffect(-1, app.effect_);
		app.frmGame_.MakeZSortZimen();
	}

	/// <summary>
	/// Draws one frame of the town screen.
	/// </summary>
	public static Graphics Draw(AppData app)
	{
		surface.GameView view = surface.GameView.GetInstance();
		Graphics g = new Graphics(view.GetGameWidth(), view.GetGameHeight());
		g.SetColor(Graphics.GetColorOfRGB(96, 160, 96));
		g.FillRect(0, 0, view.GetGameWidth(), view.GetGameHeight());
		app.DrawZSortObjects(g, AppData.ZLIST_NORMAL, -1);
		app.DrawEffect(g, 0, 0, app.effect_);
		app.DrawTopInfo(g);
		app.DrawAutoSaveInfo(g);
		return g;
	}

	public static string Summary(AppData app, bool loaded, long second)
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine((loaded ? "loaded slot " + AppData.currentSaveSlot_ : "new game") + ", " + second + " seconds passed");
		sb.AppendLine("money " + app.GetMoney() + ", stamina " + app.GetStamina() + "/" + app.GetStaminaMax() + " (full in " + app.staminaSecond_.Get() + "s)");
		sb.AppendLine("rank " + app.GetRank() + ", exp " + app.GetExp() + "/" + app.GetNextExp());
		game.Map map = app.scene_.GetTownMap();
		for (int i = 0; i < map.buildings_.Size(); i++)
		{
			game.Building b = map.buildings_.ElementAt(i);
			sb.Append("building " + b.modelId_ + " at " + b.xi_ + "," + b.yi_ + ": " + (b.IsConstructing() ? "constructing " + b.buildSecond_ + "s" : "built"));
			if (b.IsSaikutsu()) { sb.Append(", mining " + b.saikutsuSecond_ + "s"); }
			if (b.GetModel().taihouSecond_ > 0) { sb.Append(", cannon " + b.taihouSecond_ + "s"); }
			if (b.earningSecond_ > 0) { sb.Append(", earning " + b.earningSecond_ + "s"); }
			for (int j = 0; j < b.syouhin_.Size(); j++)
			{
				game.SyouhinObject s = b.syouhin_.ElementAt(j);
				sb.Append(", goods " + s.syouhinId_ + " state " + s.state_ + " " + s.second_ + "s");
			}
			sb.AppendLine();
		}
		for (int i = 0; i < map.drops_.Size(); i++)
		{
			game.DropObject d = map.drops_.ElementAt(i);
			sb.AppendLine("drop " + (d.sozaiId_ == -1 ? "money" : "material " + d.sozaiId_) + " x" + d.num_ + " at " + d.x_ + "," + d.y_ + " state " + d.state_ + " " + d.second_ + "s");
		}
		return sb.ToString();
	}
}
}
