using System;
using java.io;
using java.util;
using bririlin.unity.ui;
using bririlin.unity.util;
using bririlin.unity.form;
using data;
using game;

namespace main
{
public partial class AppData : bririlin.unity.ui.SaveRecorder
{
	//数字画像の記号 (resNum_ のフレーム NUM_FRAME_* に対応)
	public const string NUM_PLUS = "+";
	public const string NUM_MINUS = "-";
	public const string NUM_NIN = "人";
	public const string NUM_PERCENT = "%";
	public const string NUM_KO = "個";
	/// <summary>
	/// Frame of ':' in a number Seb, used by DrawTimeImage.
	/// </summary>
	public const int NUM_FRAME_COLON = 10;

	//色
	public const int COLOR_BLACK = unchecked((int)0xff000000);
	public const int COLOR_WHITE = unchecked((int)0xffffffff);
	public const int COLOR_RED = unchecked((int)0xffff0000);

	static AppData instance_;

	/// <summary>
	/// Ring of rectangles {x, y, w, h} that the drawing kit returns; an entry is reused after
	/// _srect.Length later calls.
	/// </summary>
	static int[][] _srect;

	/// <summary>
	/// Shared result of GetTimeElements: ms, second, minute, hour, day.
	/// </summary>
	static int[] getTimeElements_result = new int[5];

	static AppData()
	{
		// The save defaults: zeros (full drawing quality aside), empty strings and empty byte arrays, so that any record
		// written by OnSaveGame parses.
		defSaveP_ = new Property[SAVEP_END];
		for (int i = 0; i < SAVEP_END; i++)
		{
			defSaveP_[i] = new Property(new Property[0], new int[0], new long[0], new string[0], new byte[0][]);
		}
		defSaveI_ = new int[SAVEI_END];
		defSaveI_[SAVEI_QUALITY] = 1;
		defSaveL_ = new long[SAVEL_END];
		defSaveS_ = new string[SAVES_END];
		for (int i = 0; i < SAVES_END; i++)
		{
			defSaveS_[i] = string.Empty;
		}
		defSaveB_ = new byte[SAVEB_END][];
		for (int i = 0; i < SAVEB_END; i++)
		{
			defSaveB_[i] = new byte[0];
		}
		_srect = new int[32][];
		for (int i = 0; i < _srect.Length; i++)
		{
			_srect[i] = new int[4];
		}
	}

	/// <summary>
	/// Also makes popupMessages_, which LoadGame empties before NewVariable runs.
	/// </summary>
	public AppData()
	{
		instance_ = this;
		popupMessages_ = new java.util.Vector();
	}

	/// <summary>
	/// The last AppData created.
	/// </summary>
	public static AppData GetInstance()
	{
		return instance_;
	}

	protected override Property GetSystemSave()
	{
		return sysSave_;
	}

	/****************************************
	 			人
	 ****************************************/
	public Human GetHuman(int id)
	{
		for (int i = 0; i < humans_.Size(); i++)
		{
			if (humans_.ElementAt(i).id_ == id)
			{
				return humans_.ElementAt(i);
			}
		}
		return null;
	}

	/// <summary>
	/// Residents (TYPE_RESIDENT) not hidden by flag 8; friends' residents only when friend is true.
	/// </summary>
	public java.util.Vector<Human> GetResidentList(bool friend)
	{
		java.util.Vector<Human> list = new java.util.Vector<Human>();
		for (int i = 0; i < humans_.Size(); i++)
		{
			Human human = humans_.ElementAt(i);
			if (human.type_ != Human.TYPE_RESIDENT || BitUtil.Check(human.flag_, 8))
			{
				continue;
			}
			if (!friend && human.friend_ != null)
			{
				continue;
			}
			list.AddElement(human);
		}
		return list;
	}

	/// <summary>
	/// Takes the human out of the town and out of every edit group.
	/// </summary>
	public void RemoveHuman(Human human)
	{
		humans_.RemoveElement(human);
		for (int i = 0; editResidents_ != null && i < editResidents_.Length; i++)
		{
			if (editResidents_[i] != null)
			{
				editResidents_[i].RemoveElement(human);
			}
		}
	}

	/// <summary>
	/// The count, then each human's Serialize output.
	/// </summary>
	public void SerializeHumans(ByteArrayOutputStream os, java.util.Vector humans)
	{
		StreamUtil.WriteInt(os, humans.Size());
		for (int i = 0; i < humans.Size(); i++)
		{
			((Human)humans.ElementAt(i)).Serialize(os);
		}
	}

	public java.util.Vector<Human> DeserializeHumans(ByteArrayInputStream @is)
	{
		java.util.Vector<Human> list = new java.util.Vector<Human>();
		int count = StreamUtil.ReadInt(@is);
		for (int i = 0; i < count && @is.Available() > 0; i++)
		{
			Human human = new Human();
			human.Deserialize(@is);
			list.AddElement(human);
		}
		return list;
	}

	/// <summary>
	/// Four big-endian bytes per int.
	/// </summary>
	public static byte[] IntToByteArray(int[] ary)
	{
		byte[] ret = new byte[ary.Length * 4];
		for (int i = 0; i < ary.Length; i++)
		{
			ret[i * 4] = (byte)(ary[i] >> 24);
			ret[i * 4 + 1] = (byte)(ary[i] >> 16);
			ret[i * 4 + 2] = (byte)(ary[i] >> 8);
			ret[i * 4 + 3] = (byte)ary[i];
		}
		return ret;
	}

	/// <summary>
	/// Reverse of IntToByteArray into an array of length ints; missing ones stay 0.
	/// </summary>
	public static int[] SbyteArrayToInt(byte[] data, int length)
	{
		int[] ret = new int[length];
		for (int i = 0; i < length && i * 4 + 3 < data.Length; i++)
		{
			ret[i] = data[i * 4] << 24 | data[i * 4 + 1] << 16 | data[i * 4 + 2] << 8 | data[i * 4 + 3];
		}
		return ret;
	}

	/****************************************
	 			イベント
	 ****************************************/
	public bool CheckAlreadyEvent(int id)
	{
		return eventNum_[id] > 0;
	}

	public void ExecEvent(int id)
	{
		ExecEvent(id, null, null);
	}

	/// <summary>
	/// Runs event id: counts it in eventNum_ (saved), so CheckAlreadyEvent holds from now on.
	/// human and building are who and where the event is about, or null.
	/// </summary>
	public void ExecEvent(int id, Human human, Building building)
	{
		eventNum_[id]++;
	}

	/// <summary>
	/// A finish condition: "rank N" (the saved rank at least N) or "event N" (event N has run). An empty
	/// script always holds.
	/// </summary>
	public bool CheckTermScript(string script)
	{
		if (script == null || script.Trim().Length == 0)
		{
			return true;
		}
		string[] words = script.Trim().Split(' ');
		int value = int.Parse(words[words.Length - 1]);
		if (words[0] == "rank")
		{
			return save_.ints[SAVEI_HONBU_RANK] >= value;
		}
		if (words[0] == "event")
		{
			return CheckAlreadyEvent(value);
		}
		return false;
	}

	/****************************************
	 			画面
	 ****************************************/
	public void Push(FormBase form)
	{
		FormManager.GetInstance().Push(form);
	}

	public bool IsTopForm(FormBase form)
	{
		return form != null && FormManager.GetInstance().GetTopForm() == form;
	}

	/// <summary>
	/// True when the device language is traditional Chinese.
	/// </summary>
	public bool IsTC()
	{
		string name = System.Globalization.CultureInfo.CurrentUICulture.Name;
		return name == "zh-TW" || name == "zh-HK" || name.StartsWith("zh-Hant");
	}

	/// <summary>
	/// Queues sound no to play now in the playSe reservation arrays.
	/// </summary>
	public void PlaySe(int no)
	{
		if (playSeTable_ == null)
		{
			playSeTable_ = new int[8];
			playSeTime_ = new long[8];
		}
		if (playSeCount_ < playSeTable_.Length)
		{
			playSeTable_[playSeCount_] = no;
			playSeTime_[playSeCount_] = java.lang.JSystem.CurrentTimeMillis();
			playSeCount_++;
		}
	}

	/****************************************
	 			所持パラメータ
	 ****************************************/
	public long GetMoney()
	{
		return money_.Get();
	}

	/// <summary>
	/// Adds money up to GetMoneyMax; money already over the maximum is not lowered.
	/// </summary>
	public void AddMoney(long add)
	{
		money_.Set(Math.Max(GetMoney(), Math.Min(GetMoney() + add, GetMoneyMax())));
	}

	/// <summary>
	/// The buildings' money bonus, plus GETSUGAKU_MONEY_BONUS with the subscription.
	/// </summary>
	public long GetMoneyMax()
	{
		return GetBuildBonusMoney() + (IsSubscriptionBonus() ? GETSUGAKU_MONEY_BONUS : 0);
	}

	/// <summary>
	/// Medals are the coins left in the coin system.
	/// </summary>
	public int GetMedal()
	{
		return system.coin.MyCoin.GetInstance().GetCoin();
	}

	public int GetResearchPoint()
	{
		return researchPoint_.Get();
	}

	/// <summary>
	/// The buildings' niku bonus, plus GETSUGAKU_RESEARCH_POINT_BONUS with the subscription.
	/// </summary>
	public int GetResearchPointMax()
	{
		return (int)GetBuildBonusNiku() + (IsSubscriptionBonus() ? GETSUGAKU_RESEARCH_POINT_BONUS : 0);
	}

	/// <summary>
	/// Items whose flag matches: 16 character items, 32 map-chip items.
	/// </summary>
	public java.util.Vector GetItemList(int flag)
	{
		java.util.Vector list = new java.util.Vector();
		for (int i = 0; i < itemData_.Length; i++)
		{
			if (itemData_[i] != null && itemData_[i].Check(flag))
			{
				list.AddElement(itemData_[i]);
			}
		}
		return list;
	}

	/****************************************
	 			計算
	 ****************************************/
	public int Clamp(int value, int min, int max)
	{
		return ClampMax(ClampMin(value, min), max);
	}

	public int ClampMin(int value, int min)
	{
		return value < min ? min : value;
	}

	public int ClampMax(int value, int max)
	{
		return value > max ? max : value;
	}

	/// <summary>
	/// Number of digits of value (1 for 0).
	/// </summary>
	public static int GetFig(long value)
	{
		int fig = 1;
		for (value = Math.Abs(value) / 10; value > 0; value /= 10)
		{
			fig++;
		}
		return fig;
	}

	/// <summary>
	/// Height at frame t of a jump that peaks at height halfway through frames.
	/// </summary>
	public static float GetParabolaValue(float height, int frames, int t)
	{
		return 4f * height * t * (frames - t) / (frames * frames);
	}

	/****************************************
	 			ゲームオブジェクトリスト
	 ****************************************/
	public void ClearGameObject(int zlist)
	{
		if (gameObjects_ == null)
		{
			gameObjects_ = new int[ZLIST_END][][];
			gameObjectSize_ = new int[ZLIST_END];
		}
		gameObjectSize_[zlist] = 0;
	}

	/// <summary>
	/// Appends an entry of GOBJP_END zeros to list zlist and returns it for the caller to fill.
	/// </summary>
	public int[] AddGameObject(int zlist)
	{
		if (gameObjects_ == null)
		{
			ClearGameObject(zlist);
		}
		int[][] objects = gameObjects_[zlist];
		int size = gameObjectSize_[zlist];
		if (objects == null || size >= objects.Length)
		{
			int[][] grown = new int[size * 2 + 16][];
			if (objects != null)
			{
				Array.Copy(objects, grown, size);
			}
			objects = gameObjects_[zlist] = grown;
		}
		if (objects[size] == null)
		{
			objects[size] = new int[GOBJP_END];
		}
		Array.Clear(objects[size], 0, GOBJP_END);
		gameObjectSize_[zlist] = size + 1;
		return objects[size];
	}

	/// <summary>
	/// Stable sort of list zlist by GOBJP_DEPTH, farthest (largest) first.
	/// </summary>
	public void ZSortGameObject(int zlist)
	{
		int size = gameObjectSize_[zlist];
		if (_zsort_tmp_buffer_size < size)
		{
			_zsort_tmp_buffer = new int[size][];
			_zsort_tmp_buffer_size = size;
		}
		Array.Copy(gameObjects_[zlist], _zsort_tmp_buffer, size);
		int[][] objects = gameObjects_[zlist];
		for (int i = 0; i < size; i++)
		{
			int[] obj = _zsort_tmp_buffer[i];
			int j = i;
			for (; j > 0 && objects[j - 1][GOBJP_DEPTH] < obj[GOBJP_DEPTH]; j--)
			{
				objects[j] = objects[j - 1];
			}
			objects[j] = obj;
		}
		_ZSORT_CNT++;
	}

	/****************************************
	 			描画キット
	 ****************************************/
	public static void FillRect(Graphics g, float x, float y, float w, float h, int color)
	{
		g.SetColor(color);
		g.FillRect(x, y, w, h);
	}

	/// <summary>
	/// Outline covering w + 1 by h + 1 pixels.
	/// </summary>
	public static void DrawRect(Graphics g, float x, float y, float w, float h, int color)
	{
		g.SetColor(color);
		g.FillRect(x, y, w + 1, 1);
		g.FillRect(x, y + h, w + 1, 1);
		g.FillRect(x, y + 1, 1, h - 1);
		g.FillRect(x + w, y + 1, 1, h - 1);
	}

	/// <summary>
	/// A filled box.
	/// </summary>
	public static void DrawBox(Graphics g, float x, float y, float w, float h, int color)
	{
		DrawBox(g, x, y, w, h, 0, color);
	}

	/// <summary>
	/// A filled box with corners rounded by radius r (0 square).
	/// </summary>
	public static void DrawBox(Graphics g, float x, float y, float w, float h, int r, int color)
	{
		g.SetColor(color);
		FillRoundRect(g, x, y, w, h, r);
	}

	// The static forms above cannot be reached through this.; these forward to them.
	public void FillRect(Graphics g, double x, double y, double w, double h, int color)
	{
		FillRect(g, (float)x, (float)y, (float)w, (float)h, color);
	}

	public void DrawRect(Graphics g, double x, double y, double w, double h, int color)
	{
		DrawRect(g, (float)x, (float)y, (float)w, (float)h, color);
	}

	public void DrawBox(Graphics g, double x, double y, double w, double h, int color)
	{
		DrawBox(g, (float)x, (float)y, (float)w, (float)h, 0, color);
	}

	/// <summary>
	/// Outline in edge_color around a fill in color.
	/// </summary>
	public void FillRect2(Graphics g, float x, float y, float w, float h, int edge_color, int color)
	{
		DrawRect(g, x, y, w - 1, h - 1, edge_color);
		FillRect(g, x + 1, y + 1, w - 2, h - 2, color);
	}

	public void FillRect3(Graphics g, float x, float y, float w, float h, int edge_color, int edge_color2, int color)
	{
		DrawRect(g, x, y, w - 1, h - 1, edge_color);
		FillRect2(g, x + 1, y + 1, w - 2, h - 2, edge_color2, color);
	}

	/// <summary>
	/// Fills in the current colour with corners rounded by radius r.
	/// </summary>
	public void FillArcRect(Graphics g, float x, float y, float w, float h, float r)
	{
		FillRoundRect(g, x, y, w, h, r);
	}

	/// <summary>
	/// FillArcRect for upright bars (r = w / 2 rounds top and bottom).
	/// </summary>
	public void FillArcRectH(Graphics g, float x, float y, float w, float h, float r)
	{
		FillRoundRect(g, x, y, w, h, r);
	}

	static void FillRoundRect(Graphics g, float x, float y, float w, float h, float r)
	{
		r = Math.Min(r, Math.Min(w, h) / 2);
		if (r <= 0)
		{
			g.FillRect(x, y, w, h);
			return;
		}
		g.FillRect(x + r, y, w - r * 2, h);
		g.FillRect(x, y + r, r, h - r * 2);
		g.FillRect(x + w - r, y + r, r, h - r * 2);
		g.FillArc(x, y, r * 2, r * 2, 90, 90);
		g.FillArc(x + w - r * 2, y, r * 2, r * 2, 0, 90);
		g.FillArc(x, y + h - r * 2, r * 2, r * 2, 180, 90);
		g.FillArc(x + w - r * 2, y + h - r * 2, r * 2, r * 2, 270, 90);
	}

	/// <summary>
	/// Text in color outlined in color2; shadow adds a dark copy one pixel down-right first.
	/// </summary>
	public void DrawStringBold(Graphics g, string text, float x, float y, int color, int color2, int anchor, bool shadow)
	{
		if (shadow)
		{
			g.SetColor(Graphics.GetColorOfRGB(0, 0, 0, 0x40));
			g.DrawString(text, x + 2, y + 2, anchor);
		}
		g.SetColor(color);
		g.DrawStringBold(text, x, y, color2, anchor);
	}

	/// <summary>
	/// Tiles frame of seb over w by h, with image 0.
	/// </summary>
	public void DrawSebRepeat(Graphics g, int x, int y, Seb seb, int frame, int w, int h)
	{
		DrawSebRepeat2(g, x, y, seb, frame, w, h, 0);
	}

	/// <summary>
	/// Draws the source rect (sx, sy, sw, sh) of sprite part of frame stretched over x, y, w, h.
	/// </summary>
	public void DrawSebScale(Graphics g, float x, float y, float w, float h, Seb seb, int frame, int part, int sx, int sy, int sw, int sh)
	{
		int[] sprite = seb.GetSprite(frame, part);
		g.DrawScaledImage(seb.GetManager().img[sprite[1]], x, y, w, h, sx, sy, sw, sh);
	}

	/// <summary>
	/// Draws sprite part (-1 all) of frame at scale percent about (x, y), under the matrices of
	/// mats (null none).
	/// </summary>
	public void DrawSebScale2(Graphics g, float x, float y, Seb seb, int frame, int part, int scale, java.util.Vector<Matrix> mats)
	{
		Matrix old = g.GetMatrix(null);
		Matrix m = new Matrix(old).PreScale(scale / 100f, scale / 100f, x, y);
		for (int i = 0; mats != null && i < mats.Size(); i++)
		{
			m.PreConcat(mats.ElementAt(i));
		}
		g.SetMatrix(m);
		seb.DrawFrame(g, x, y, seb.GetManager().img, frame, part);
		g.SetMatrix(old);
	}

	/// <summary>
	/// The whole frame at scale percent; rect, when given, receives the drawn box {x, y, w, h}.
	/// </summary>
	public void DrawSebScale2(Graphics g, float x, float y, Seb seb, int frame, int scale, java.util.Vector<Matrix> mats, int[] rect)
	{
		DrawSebScale2(g, x, y, seb, frame, -1, scale, mats);
		if (rect != null)
		{
			short[] b = seb.GetBoundingRect(frame);
			rect[0] = (int)x + b[0] * scale / 100;
			rect[1] = (int)y + b[1] * scale / 100;
			rect[2] = b[2] * scale / 100;
			rect[3] = b[3] * scale / 100;
		}
	}

	/****************************************
	 			数字
	 ****************************************/
	/// <summary>
	/// Draws pre, value and post with the number sprites of resNum_.seb[sebId], space pixels
	/// between characters. anchor: 2 centre, 4 right (else left); 0x20 middle, 0x40 bottom.
	/// Returns the left x of what was drawn.
	/// </summary>
	public int DrawNumImage(Graphics g, int sebId, string pre, long value, string post, float x, float y, int space, int anchor)
	{
		return DrawNumImageScale(g, sebId, pre, value, post, x, y, space, anchor, 100);
	}

	public int DrawNumImage(Graphics g, int sebId, long value, float x, float y, int space, int anchor)
	{
		return DrawNumImage(g, sebId, string.Empty, value, string.Empty, x, y, space, anchor);
	}

	/// <summary>
	/// Centred on (x, y).
	/// </summary>
	public int DrawNumImage(Graphics g, int sebId, string pre, long value, string post, float x, float y)
	{
		return DrawNumImage(g, sebId, pre, value, post, x, y, 0, 2 | 0x20);
	}

	/// <summary>
	/// The value with its sign, "+" for 0 and above.
	/// </summary>
	public int DrawNumImagePlusMinus(Graphics g, int sebId, long value, string post, float x, float y, int space, int anchor)
	{
		return DrawNumImage(g, sebId, value < 0 ? NUM_MINUS : NUM_PLUS, Math.Abs(value), post, x, y, space, anchor);
	}

	public int DrawNumImageScale(Graphics g, int sebId, string pre, long value, string post, float x, float y, int space, int anchor, int scale)
	{
		return DrawNumString(g, resNum_.seb[sebId], pre + value + post, x, y, space, anchor, scale);
	}

	/// <summary>
	/// The time as m:ss, or h:mm:ss from an hour up.
	/// </summary>
	public int DrawTimeImage(Graphics g, long second, float x, float y, int anchor, int sebId)
	{
		return DrawTimeImage(g, second, x, y, anchor, sebId, second >= 3600);
	}

	/// <summary>
	/// With RESNUM_SEB_NUM_TIME; hour shows the hours even when 0.
	/// </summary>
	public int DrawTimeImage(Graphics g, long second, float x, float y, int anchor, bool hour)
	{
		return DrawTimeImage(g, second, x, y, anchor, RESNUM_SEB_NUM_TIME, hour);
	}

	int DrawTimeImage(Graphics g, long second, float x, float y, int anchor, int sebId, bool hour)
	{
		string s = (second / 60 % 60) + ":" + (second % 60).ToString("00");
		if (hour)
		{
			s = (second / 3600) + ":" + (second / 60 % 60).ToString("00") + ":" + (second % 60).ToString("00");
		}
		return DrawNumString(g, resNum_.seb[sebId], s, x, y, 0, anchor, 100);
	}

	int DrawNumString(Graphics g, Seb seb, string s, float x, float y, int space, int anchor, int scale)
	{
		int[] frames = new int[s.Length];
		float w = 0;
		float h = 0;
		for (int i = 0; i < s.Length; i++)
		{
			frames[i] = GetNumFrame(s[i]);
			int[] sprite = seb.GetSprite(frames[i], 0);
			w += (sprite[4] + space) * scale / 100f;
			h = Math.Max(h, sprite[5] * scale / 100f);
		}
		if ((anchor & 2) != 0)
		{
			x -= w / 2;
		}
		else if ((anchor & 4) != 0)
		{
			x -= w;
		}
		if ((anchor & 0x20) != 0)
		{
			y -= h / 2;
		}
		else if ((anchor & 0x40) != 0)
		{
			y -= h;
		}
		int left = (int)x;
		for (int i = 0; i < frames.Length; i++)
		{
			DrawSebScale2(g, x, y, seb, frames[i], -1, scale, null);
			x += (seb.GetSprite(frames[i], 0)[4] + space) * scale / 100f;
		}
		return left;
	}

	static int GetNumFrame(char c)
	{
		switch (c)
		{
		case '+': return NUM_FRAME_PLUS;
		case '-': return NUM_FRAME_MINUS;
		case '¥': return NUM_FRAME_YEN;
		case '人': return NUM_FRAME_NIN;
		case '%': return NUM_FRAME_PERCENT;
		case '個': return NUM_FRAME_KO;
		case '/': return NUM_FRAME_SLASH;
		case ':': return NUM_FRAME_COLON;
		}
		return c - '0';
	}

	/****************************************
	 			オブジェクト
	 ****************************************/
	/// <summary>
	/// The balloon of fuki (red when isFukidashiRed_, no balloon when isFukidashiNotBalloon)
	/// with its text centred above (x, y); tail adds the pointer under it.
	/// </summary>
	public void DrawFukidashi(Graphics g, float x, float y, FUKI fuki, bool tail)
	{
		string text;
		TextFukidashi_.TryGetValue(fuki, out text);
		bool red;
		isFukidashiRed_.TryGetValue(fuki, out red);
		bool noBalloon;
		isFukidashiNotBalloon.TryGetValue(fuki, out noBalloon);
		if (!noBalloon)
		{
			resCom_.seb[RESCOM_SEB_FUKIDASHI_BASE].DrawFrame(g, x, y, resCom_.img, red ? 1 : 0, -1);
			if (tail)
			{
				resCom_.seb[RESCOM_SEB_FUKITAIL].DrawFrame(g, x, y, resCom_.img, 0, -1);
			}
		}
		if (text != null)
		{
			g.SetColor(red ? COLOR_RED : COLOR_BLACK);
			g.DrawString(text, x, y - 8, 2 | 0x40);
		}
	}

	public void DrawLantern(Graphics g, int x, int y, int seb, int frame)
	{
		resCom_.seb[seb].DrawFrame(g, x, y, resCom_.img, frame, -1);
	}

	public void DrawVehicle(Graphics g, int x, int y, int seb, int frame)
	{
		resVehicle_.seb[seb].DrawFrame(g, x, y, resVehicle_.img, frame, -1);
	}

	public void DrawIcon00(Graphics g, int x, int y, int frame)
	{
		resCom_.seb[RESCOM_SEB_ICON00].DrawFrame(g, x, y, resCom_.img, frame, -1);
	}

	public void DrawGauge00(Graphics g, int x, int y, int value, int max, int frame)
	{
		DrawGauge(g, x, y, value, max, frame, RESCOM_SEB_GAUGE00_BG, RESCOM_SEB_GAUGE00);
	}

	public void DrawGauge01(Graphics g, int x, int y, int value, int max, int frame)
	{
		DrawGauge(g, x, y, value, max, frame, RESCOM_SEB_GAUGE01_BG, RESCOM_SEB_GAUGE01);
	}

	public void DrawGauge01s(Graphics g, int x, int y, int value, int max, int frame)
	{
		DrawGauge(g, x, y, value, max, frame, RESCOM_SEB_GAUGE01S_BG, RESCOM_SEB_GAUGE01S);
	}

	public void DrawGauge03(Graphics g, int x, int y, int value, int max, int frame)
	{
		DrawGauge(g, x, y, value, max, frame, -1, RESCOM_SEB_GAUGE03);
	}

	/// <summary>
	/// The back seb (-1 none), then the bar seb cut to value / max of its width.
	/// </summary>
	void DrawGauge(Graphics g, int x, int y, int value, int max, int frame, int back, int bar)
	{
		if (back != -1)
		{
			resCom_.seb[back].DrawFrame(g, x, y, resCom_.img, frame, -1);
		}
		short[] b = resCom_.seb[bar].GetBoundingRect(frame);
		int w = max > 0 ? b[2] * Clamp(value, 0, max) / max : 0;
		g.PushImageClip(x + b[0], y + b[1], w, b[3]);
		resCom_.seb[bar].DrawFrame(g, x, y, resCom_.img, frame, -1);
		g.PopImageClip();
	}

	/// <summary>
	/// A figure of the body resource: seb/frame at scale percent, mirrored when flip is not 0,
	/// over the shadow frame of RESCOM_SEB_ICON_SHADOW (-1 none).
	/// </summary>
	public void DrawBattleCharacter(Graphics g, int x, int y, int seb, int frame, int flip, int part, int scale, int shadowFrame, java.util.Vector<Matrix> mats, int[] rect)
	{
		if (shadowFrame != -1)
		{
			DrawSebScale2(g, x, y, resCom_.seb[RESCOM_SEB_ICON_SHADOW], shadowFrame, -1, scale, mats);
		}
		g.SetFlipMode(flip);
		if (part == -1)
		{
			DrawSebScale2(g, x, y, GetBodyResource(-1).seb[seb], frame, scale, mats, rect);
		}
		else
		{
			DrawSebScale2(g, x, y, GetBodyResource(-1).seb[seb], frame, part, scale, mats);
		}
		g.SetFlipMode(0);
	}

	/// <summary>
	/// Character charaId: its body seb/frame raised by bounce, then each given layer (a seb of
	/// the body resource, -1 none) at the same frame, all at the character's scale.
	/// </summary>
	public void DrawCharacter(Graphics g, int charaId, float x, float y, int seb, int frame, int height, int sheet, int hair, int hat, int face, int body, int acce, int weapon, int vehicle, int vehicleFrame, int shadowFrame, int bounce, int part, java.util.Vector<Matrix> mats, int[] rect)
	{
		ResourceManager res = GetBodyResource(charaId);
		int scale = characters_[charaId].GetScale();
		if (vehicle != -1)
		{
			resVehicle_.seb[vehicle].DrawFrame(g, x, y, resVehicle_.img, vehicleFrame, -1);
		}
		DrawBattleCharacter(g, (int)x, (int)(y - bounce), seb, frame, 0, part, scale, shadowFrame, mats, rect);
		int[] layers = { body, sheet, face, hair, hat, acce, weapon };
		for (int i = 0; i < layers.Length; i++)
		{
			if (layers[i] != -1)
			{
				DrawSebScale2(g, x, y - bounce, res.seb[layers[i]], frame, part, scale, mats);
			}
		}
	}

	/// <summary>
	/// One figure of a building's visit animation: the object animation, or with human that
	/// human walking in the area at a place set by its id.
	/// </summary>
	public void DrawVisitAnim(Graphics g, int x, int y, VisitAnimeData visitAnimeData, int sebObject, int sebHuman, int maxFrame, Human human, Building building, int areaX, int areaY, int areaWidth, int areaHeight)
	{
		if (human == null)
		{
			resGame_.seb[sebObject].DrawFrame(g, areaX, areaY, resGame_.img, drawCounter_ / 4 % maxFrame, -1);
			return;
		}
		if (sebHuman != -1)
		{
			int hx = areaX + (human.id_ * 13 + drawCounter_ / 2) % Math.Max(1, areaWidth);
			human.DrawHumanScale(g, hx, areaY + areaHeight, sebHuman + human.dir_, drawCounter_ / 4 % 2);
		}
	}

	/// <summary>
	/// The soft-menu icons (frame softlabels[i] of RESINTERFACE_SEB_ICON_MENU00, SOFT_NONE
	/// skipped) in a column from (x, y), MENU_H apart.
	/// </summary>
	public void DrawMainMenu(Graphics g, int[] softlabels, int x, int y)
	{
		for (int i = 0; i < softlabels.Length; i++)
		{
			if (softlabels[i] != SOFT_NONE)
			{
				resInterface_.seb[RESINTERFACE_SEB_ICON_MENU00].DrawFrame(g, x, y + i * MENU_H, resInterface_.img, softlabels[i], -1);
			}
		}
	}
}
}
