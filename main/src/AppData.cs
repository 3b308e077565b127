/*
 * Declares the constant tables and shared instance state of AppData, a partial class derived from
 * SaveRecorder, so every other declaration of AppData works on these same fields. Most of the body
 * is integer constants used as numbers of one of four kinds: entries inside a resource manager,
 * slots inside the system or game save properties, positions inside small int[] records, or
 * single-bit flags that combine with bitwise OR. A group usually shares a prefix, runs through
 * consecutive values and ends with an _END constant one past the last, which also serves as the
 * count. The fields hold the resource managers, loaded data tables, live game collections,
 * currencies, draw buffers and scratch arrays that the class's methods share. Field initializers
 * run at construction, and every other field starts at the language default of null, zero or
 * false.
 */
using bririlin.unity;
using bririlin.unity.ui;
using bririlin.unity.util;
using data;
using java.util;
using form;
using system.billing.ui;
using game;
using System.Collections.Generic;

namespace main
{
public partial class AppData : bririlin.unity.ui.SaveRecorder
{
	//バージョン番号。ライブラリの副バージョンと一致させる。
	public const int APPLI_VERSION = 212;

	//リソースのダウンロードを行うまでに「遊ばず起動回数」
	public const int REGIST_WAIT = 30;

	//時間帯により画面を暗くするためのパラメータ
	public const int NIGHT_ALPHA_OUTSIDE = 96;
	/// <summary>
	/// NIGHT_ALPHA_ROOM and NIGHT_ALPHA_PASSAGE share 160, while NIGHT_ALPHA_OUTSIDE above is 96,
	/// the smallest of the three. They are three separate constants, so raising the room value
	/// leaves the passage value unchanged.
	/// </summary>
	public const int NIGHT_ALPHA_ROOM = 160;
	public const int NIGHT_ALPHA_PASSAGE = 160;

	/****************************************
	 			シーン共通リソース
	 ****************************************/

	//RES_INTERFACE_SEB	
	public const int RESINTERFACE_SEB_ICON_MENU00 = 00;		//SEBCopy	RECT_FIT
	/// <summary>
	/// Each RESINTERFACE_SEB_ value is an entry number inside the interface resource, not a running
	/// count. Holes such as 5, 8 and 26 stay empty, so a new image can take a hole or a number
	/// after 117 without moving any existing name.
	/// </summary>
	public const int RESINTERFACE_SEB_BUTTON_BACK = 01;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTONEFFECT = 02;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_MARKER = 03;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WAKU_NUM = 04;		//SEBCopy	RECT_FIT
																//インデックス5は未使用
	public const int RESINTERFACE_SEB_BUTTON00 = 06;			//SEBCopy	RECT_FIT
	/// <summary>
	/// C# has no octal integer literal, so zero-padded values in these lists, such as 07 here and
	/// 09 two lines down, are ordinary decimal seven and nine; the leading zero changes nothing.
	/// </summary>
	public const int RESINTERFACE_SEB_SCROLL_ARROW = 07;		//SEBCopy	RECT_FIT
																//インデックス8は未使用
	public const int RESINTERFACE_SEB_SCROLL_ARROW2 = 09;		//SEBCopy	RECT_FIT
	/// <summary>
	/// BUTTON03 at 10 begins a run with no hole up to TITLE_BAR03 at 25. Within that run the digits
	/// in a name do not follow its value: BUTTON12 is 21 while BUTTON11 is 24, so look up each
	/// number rather than counting from a neighbour.
	/// </summary>
	public const int RESINTERFACE_SEB_BUTTON03 = 10;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_SCROLL_ARROW3 = 11;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON04 = 12;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON05 = 13;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON06 = 14;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON07A = 15;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON07B = 16;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON08 = 17;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON09 = 18;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON10 = 19;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON_KETTEI = 20;	//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON12 = 21;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_TITLE_BAR01 = 22;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON13 = 23;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON11 = 24;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_TITLE_BAR03 = 25;		//SEBCopy	RECT_FIT
																//インデックス26は未使用
	public const int RESINTERFACE_SEB_BUTTON14 = 27;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON15 = 28;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON16 = 29;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_STR_OK = 30;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ELEMENT_BACK = 31;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ICON_SHOP_MENU = 32;	//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_KABEGAMI00 = 33;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON02 = 34;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BATTLE00 = 35;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BATTLE01 = 36;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BATTLE02 = 37;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_STR_HENKOU_DEKIMASEN = 38;//SEBCopy	RECT_FIT
																//インデックス39は未使用
	public const int RESINTERFACE_SEB_TALK = 40;				//SEBCopy	RECT_FIT
																//インデックス41は未使用
	public const int RESINTERFACE_SEB_ICON_KICHI_MENU = 42;	//SEBCopy	RECT_FIT
																//インデックス43は未使用
	public const int RESINTERFACE_SEB_WAKU_CHARA = 44;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ICON_MENU_GATYA = 45;	//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ICON_MENU_SOUBI = 46;	//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ICON_MENU_BATTLE = 47;	//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_ICON_MENU_PATROL = 48;	//SEBCopy	RECT_FIT
																//インデックス49は未使用
	public const int RESINTERFACE_SEB_WND_BACK00 = 50;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WND_BACK01 = 51;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_STR_LEVEL_UP = 52;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_SHOP0 = 53;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_SHOP1 = 54;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_SHOP2 = 55;			//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_SHOP3 = 56;			//SEBCopy	RECT_FIT
																//インデックス57は未使用
																//インデックス58は未使用
																//インデックス59は未使用
																//インデックス60は未使用
	public const int RESINTERFACE_SEB_BAR = 61;				//SEBCopy	RECT_FIT
																//インデックス62は未使用
																//インデックス63は未使用
	public const int RESINTERFACE_SEB_BUTTON01 = 64;			//SEBCopy	RECT_FIT
																//インデックス65は未使用
																//インデックス66は未使用
																//インデックス67は未使用
																//インデックス68は未使用
																//インデックス69は未使用
	public const int RESINTERFACE_SEB_WND_BACK02 = 70;		//SEBCopy	RECT_FIT
																//インデックス71は未使用
	public const int RESINTERFACE_SEB_TITLE_BAR02 = 72;		//SEBCopy	RECT_FIT
																//インデックス73は未使用
																//インデックス74は未使用
																//インデックス75は未使用
																//インデックス76は未使用
																//インデックス77は未使用
	public const int RESINTERFACE_SEB_TOUCH_ARROW = 78;		//SEBCopy	RECT_FIT
																//インデックス79は未使用
	public const int RESINTERFACE_SEB_FUKI_SHOP = 80;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_BUTTON_GATYA = 81;		//SEBCopy	RECT_FIT
																//インデックス82は未使用
																//インデックス83は未使用
																//インデックス84は未使用
																//インデックス85は未使用
																//インデックス86は未使用
																//インデックス87は未使用
																//インデックス88は未使用
																//インデックス89は未使用
																//インデックス90は未使用
																//インデックス91は未使用
																//インデックス92は未使用
																//インデックス93は未使用
																//インデックス94は未使用
	public const int RESINTERFACE_SEB_BOX00 = 95;			//SEBCopy	RECT_FIT
																//インデックス96は未使用
																//インデックス97は未使用
																//インデックス98は未使用
																//インデックス99は未使用
	public const int RESINTERFACE_SEB_STATUS_BAR = 100;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WINDOW00 = 101;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WINDOW01 = 102;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WAKU00 = 103;			//SEBCopy	RECT_FIT
																//インデックス104は未使用
																//インデックス105は未使用
																//インデックス106は未使用
																//インデックス107は未使用
																//インデックス108は未使用
																//インデックス109は未使用
	public const int RESINTERFACE_SEB_WAKU_RANKING = 110;	//SEBCopy	RECT_FIT
																//インデックス115は未使用
	public const int RESINTERFACE_SEB_BLACK_ALPHA = 116;		//SEBCopy	RECT_FIT
	public const int RESINTERFACE_SEB_WHITE_ALPHA = 117;		//SEBCopy	RECT_FIT

	//RES_INTERFACE_IMG
	public const int RESINTERFACE_IMG_BACK00 = 10;			//PNGCopy	RECT_FIT_INT
	/// <summary>
	/// The IMG constants number a different set from the SEB ones. IMG_BACK01 is 11, the same
	/// number as SEB_SCROLL_ARROW3, so the prefix and not the value says which kind of entry a
	/// number selects. Backgrounds take 10 to 15 and status bars 100 to 104, with nothing named
	/// between them.
	/// </summary>
	public const int RESINTERFACE_IMG_BACK01 = 11;			//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_BACK02 = 12;			//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_BACK03 = 13;			//PNGCopy	RECT_FIT_INT
	/// <summary>
	/// By the trailing notes, BACK04 and BACK05 are the only two IMG entries listed as JPGCopy with
	/// plain RECT; every other IMG entry is listed as PNGCopy with RECT_FIT_INT.
	/// </summary>
	public const int RESINTERFACE_IMG_BACK04 = 14;			//JPGCopy	RECT
	public const int RESINTERFACE_IMG_BACK05 = 15;			//JPGCopy	RECT
	public const int RESINTERFACE_IMG_STATUS_BAR0 = 100;	//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_STATUS_BAR2 = 101;	//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_STATUS_BAR3 = 102;	//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_STATUS_BAR4 = 103;	//PNGCopy	RECT_FIT_INT
	public const int RESINTERFACE_IMG_STATUS_BAR5 = 104;	//PNGCopy	RECT_FIT_INT


	//RES_COM
	public const int RESCOM_SEB_FINGER_L = 0;	//SEBCopy
	/// <summary>
	/// FINGER_L and FINGER_R take 0 and 1 of the common resource, and 2 to 6 are empty, so the next
	/// RESCOM_ name starts at 7.
	/// </summary>
	public const int RESCOM_SEB_FINGER_R = 1;	//SEBCopy
												//インデックス2は未使用
												//インデックス3は未使用
												//インデックス4は未使用
												//インデックス5は未使用
												//インデックス6は未使用
	public const int RESCOM_SEB_FUKITAIL = 7;	//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_PUSH = 8;		//SEBCopy	RECT_FIT
	/// <summary>
	/// RESCOM_PUSH repeats the value 8 of RESCOM_SEB_PUSH, so either name selects the same entry.
	/// Changing one of them without the other would leave the two names pointing at different
	/// entries.
	/// </summary>
	public const int RESCOM_PUSH = 8;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BARW = 9;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_NYUUKYO_BOSYUU = 10;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_DESTRUCT = 11;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_AURA = 12;		//SEBCopy	RECT_FIT
												//インデックス13は未使用
	public const int RESCOM_SEB_RANK_ARW = 14;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_SELECT = 15;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BUILD_BASE = 16;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GET = 17;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE_WAZA = 18;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GET2 = 19;		//SEBCopy	RECT_FIT
												//インデックス20は未使用
	public const int RESCOM_SEB_GRADE_KIGYOU = 21;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_MINI_ARW = 22;		//SEBCopy	RECT_FIT
												//インデックス23は未使用
	public const int RESCOM_SEB_CHANGE = 24;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ELEMENT = 25;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_RARE = 26;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE_EXP = 27;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE_EXP_BACK = 28;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_STAR = 29;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GRADE = 30;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FOUNDATION = 31;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_EXP = 32;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON00 = 33;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GRADE_MINI = 34;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_CURSOR = 35;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FINGER_D = 36;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TAKARABAKO = 37;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_STAMINA = 38;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BTMBAR = 39;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_RANK_MADE = 40;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ASSISTANT02A_HAPPY = 41;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ASSISTANT02B_HAPPY = 42;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ASSISTANT02A_SAD = 43;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ASSISTANT02B_SAD = 44;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_NEW = 45;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_CURSOR_ITEM = 46;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE01S = 47;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE01S_BG = 48;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_NEW2 = 49;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_RESEARCH = 50;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_IRAI_D = 51;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_COIN = 52;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_COIN_ANIM = 53;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_COINS = 54;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE01 = 55;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE01_BG = 56;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_IRAI_R = 57;		//SEBCopy	RECT_FIT
	/// <summary>
	/// No RESCOM_ name takes 58: the list goes from IRAI_R at 57 straight to STR_FRIEND_COST at 59.
	/// </summary>
	public const int RESCOM_SEB_STR_FRIEND_COST = 59;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT00 = 60;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_ICON = 61;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_ATO = 62;		//SEBCopy	RECT_FIT
												//インデックス67は未使用
												//インデックス68は未使用
	public const int RESCOM_SEB_MANNEQUIN = 66;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STAR_MINI = 69;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_LV_MINI = 70;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STAR00 = 71;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_BUILD = 72;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_KIGYOU2 = 73;		//SEBCopy	RECT_FIT
												//インデックス75は未使用
	public const int RESCOM_SEB_BAR00 = 76;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_BASE = 77;		//SEBCopy	RECT_FIT
												//インデックス78は未使用
	public const int RESCOM_SEB_FUKIDASHI = 79;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKI_SOZAI = 80;		//SEBCopy	RECT_FIT
												//インデックス81は未使用
	public const int RESCOM_SEB_FINGER_BIG_D = 82;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_SCROLLARW = 83;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EXCLAMATION_MARK00 = 84;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BUILD_EFFECT = 85;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STAR01 = 86;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_LEADER = 87;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GET3 = 88;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_NEW3 = 89;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_RANK = 90;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_STAMINA = 91;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_MONEY = 92;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_POINT = 93;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SHADOW = 94;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST00R = 95;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST00D = 96;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_CLEAR = 97;		//SEBCopy	RECT_FIT
												//インデックス98は未使用
	public const int RESCOM_SEB_KEY = 99;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TOUCH = 100;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SHINKIROKU = 101;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_BONUS = 102;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_TAKARABAKO = 103;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST01R = 104;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST01D = 105;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_MEDAL = 106;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_AKI_CHAIR = 107;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_PATROL = 108;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKI_BOTTOM = 109;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_LEVEL_UP00 = 110;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BOX_AKI = 111;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SCORE = 112;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_EVENT = 113;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE00_BG = 114;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE00 = 115;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_PARAM = 116;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_SCORE_BACK = 117;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST03R = 118;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_TALK_ASSIST03D = 119;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_TOUCH_CHIP = 120;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_MAX00 = 121;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_MASU = 122;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_UP_DOWN = 123;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_FRIEND_POINT = 124;		//SEBCopy	RECT_FIT
												//インデックス125は未使用
	public const int RESCOM_SEB_GAUGE02S_BG = 126;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE02S = 127;		//SEBCopy	RECT_FIT
												//インデックス128は未使用
												//インデックス129は未使用
	public const int RESCOM_SEB_STR_LV00 = 131;		//SEBCopy	RECT_FIT
	/// <summary>
	/// The source order here is not the numeric order: STR_LV00 is 131 and ICON_KENCHIKU_MENU,
	/// written after it, is 130. Only the values matter, so reading the list top to bottom does not
	/// give ascending entry numbers.
	/// </summary>
	public const int RESCOM_SEB_ICON_KENCHIKU_MENU = 130;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_PARA_BATTLE = 132;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_PARA_LIFE = 133;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_BIKKURI = 134;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_KUNSYOU = 135;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_STAGE_ITEM = 136;		//SEBCopy	RECT_FIT
												//インデックス138は未使用
	public const int RESCOM_SEB_ICON_CHARA_MAKE = 139;		//SEBCopy	RECT_FIT
												//インデックス141は未使用
												//インデックス142は未使用
	public const int RESCOM_SEB_FUKIDASHI_OK = 143;		//SEBCopy	RECT_FIT
												//インデックス144は未使用
	public const int RESCOM_SEB_ASSISTANT02 = 145;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_KABU = 146;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_MARU_BATSU = 147;		//SEBCopy	RECT_FIT
												//インデックス148は未使用
	public const int RESCOM_SEB_STR_PARA_SPEED = 149;		//SEBCopy	RECT
												//インデックス150は未使用
												//インデックス151は未使用
												//インデックス152は未使用
												//インデックス153は未使用
	public const int RESCOM_SEB_EFFECT_BOMB = 154;		//SEBCopy	RECT_FIT
	/// <summary>
	/// One name can carry different numbers in different resources. ICON_KICHI_MENU is 155 here and
	/// 42 among the RESINTERFACE_SEB entries, and EFFECT_BOMB just above is 154 here but 96 among
	/// the RESGAME entries.
	/// </summary>
	public const int RESCOM_SEB_ICON_KICHI_MENU = 155;		//SEBCopy	RECT_FIT
												//インデックス156は未使用
	public const int RESCOM_SEB_ICON_SYUMI = 157;		//SEBCopy	RECT_FIT
												//インデックス158は未使用
	public const int RESCOM_SEB_ICON_KICHI_SOUBI = 159;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_TUGINO_LEVEL_UP_MADE = 160;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_ITEM = 161;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_FRIEND = 162;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SKILL = 163;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_BATTLE = 164;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_KENCHIKU = 165;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_LIFE = 166;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_SPEED = 167;		//SEBCopy	RECT_FIT
												//インデックス168は未使用
	public const int RESCOM_SEB_ICON_SOUBI_SYURUI = 169;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SOZAI0 = 170;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SYOUHIN0 = 171;		//SEBCopy	RECT_FIT
												//インデックス172は未使用
												//インデックス173は未使用
												//インデックス174は未使用
												//インデックス175は未使用
												//インデックス176は未使用
												//インデックス177は未使用
												//インデックス178は未使用
												//インデックス179は未使用
	public const int RESCOM_SEB_STR_RAIVAL = 180;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_YUUSEI = 181;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BAISYUU_WAKU = 182;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BAISYUU_ICON_SKILL = 183;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BAISYUU_ICON_BILL = 184;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_BAISYUU_FUKIDASHI = 185;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_HATENA = 186;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_WALK = 187;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_AISYOU = 188;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SHISETSU_BONUS = 189;		//SEBCopy	RECT_FIT
												//インデックス190は未使用
	public const int RESCOM_SEB_STR_SHISAN = 191;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_PARA_KENCHIKU_BIG = 192;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_BASE02 = 193;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_GAUGE03 = 194;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_HEART = 195;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_HAZURE = 196;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_FRIEND_POINT = 197;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_OKUJYOU = 198;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_PARA_HENSHIN = 199;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_KOUNYUU = 200;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SEISAKUTYUU = 201;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SYOUTAIKYAKU_GET = 202;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_STAGE = 203;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_HANBAITYUU = 204;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_KIGYOU = 205;		//SEBCopy	RECT_FIT
												//インデックス206は未使用
	public const int RESCOM_SEB_EFFECT_UP_PARA1 = 207;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_UP_PARA2 = 208;		//SEBCopy	RECT
												//インデックス209は未使用
	public const int RESCOM_SEB_EFFECT_UP_SPEED0 = 210;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_UP_SPEED1 = 211;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_UP_SPEED2 = 212;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SYUMI = 213;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_SUMI = 214;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_DOWN_PARA1 = 215;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_DOWN_PARA2 = 216;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_EFFECT_DOWN_SPEED0 = 217;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ELEMENT_MINI = 218;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_BAISYUU = 219;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_ICON_A = 220;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_FUKIDASHI_ICON_B = 221;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_FRIEND2 = 222;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SOZAI0_MINI = 223;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_ICON_SYOUHIN0_MINI = 224;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_NANIDO_UP = 225;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_KENCHIKU_EFFECT = 226;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_CLEAR2 = 227;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_HUSOKU = 228;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_STR_KYODAIKA = 229;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_SWEAT = 230;		//SEBCopy	RECT_FIT
	public const int RESCOM_SEB_SWEAT_BIG = 231;		//SEBCopy	RECT_FIT

	//------------------------------
	//	リソースへの登録
	//------------------------------
	public bririlin.unity.ui.ResourceManager resCom_;	//共通リソース



	/// <summary>
	/// CURSOR_NORMAL is 0, the value any int field or array element holds before it is assigned, so
	/// an unset cursor code reads as NORMAL rather than NO or ITEM.
	/// </summary>
	public const int CURSOR_NORMAL = 0;
	public const int CURSOR_NO = 1;//禁止するチップ配置場所
	public const int CURSOR_ITEM = 2;	//配置アイテム使用可能場所

	//BarBg用
	public const int BARBG_SATISFACTION_SAD = 0;
	/// <summary>
	/// The BarBg codes run 0 to 4: four SATISFACTION levels from SAD to LHAPPY, then ESTIMATION.
	/// The Bar codes below reuse 0 and 1 for a separate set, so a BarBg code and a Bar code with
	/// the same value mean different things.
	/// </summary>
	public const int BARBG_SATISFACTION_NORMAL = 1;
	public const int BARBG_SATISFACTION_HAPPY = 2;
	public const int BARBG_SATISFACTION_LHAPPY = 3;
	public const int BARBG_ESTIMATION = 4;
	//Bar用
	public const int BAR_SATISFACTION = 0;
	public const int BAR_ESTIMATION = 1;
	//Caption02用
	public const int CAPTION02_BRAIN = 0;
	/// <summary>
	/// CAPTION02_ and CAPTION03_ are also separate 0-based sets: CAPTION02_BRAIN and
	/// CAPTION03_SATISFACTION are both 0, and only the prefix tells which caption set a value
	/// belongs to.
	/// </summary>
	public const int CAPTION02_MOTION = 1;
	public const int CAPTION02_TASTE = 2;
	public const int CAPTION02_POPULAR = 3;

	//Caption03用
	public const int CAPTION03_SATISFACTION = 0;//	満足度：
	public const int CAPTION03_NG = 1;


	/****************************************
	 			ボディリソース
	 ****************************************/
	//SEBcopy
	public const int RESBODY_SEB_SHADOW = 29;//影

	//宣言テーブル用
	public const int RESBODY_WALK_U = 0;	// 歩行
	/// <summary>
	/// The walking entries follow the layout used by most RESBODY_ groups of four, U, R, D and L at
	/// base plus 0, 1, 2 and 3. Base plus a direction offset therefore picks a facing:
	/// RESBODY_WALK_U is 0, so offset 2 gives 2, which is RESBODY_WALK_D.
	/// </summary>
	public const int RESBODY_WALK_R = 1;	// 歩行
	public const int RESBODY_WALK_D = 2;	// 歩行
	public const int RESBODY_WALK_L = 3;	// 歩行
	public const int RESBODY_ROTATION = 4;	// 立ち回転
	/// <summary>
	/// DESK_R and NAGERU_R each name a single R entry, at 5 and 6, rather than a block of four.
	/// Index 4 is ROTATION, and 7 to 15 carry no name here.
	/// </summary>
	public const int RESBODY_DESK_R = 5;
	public const int RESBODY_NAGERU_R = 6;	//投げる

	/// <summary>
	/// HAND and STAND continue the U, R, D, L layout in two adjacent blocks, 16 to 19 and 20 to 23.
	/// STAND_L at 23 closes the second block, and 24 to 27 carry no name before BUSTUP at 28.
	/// </summary>
	public const int RESBODY_HAND_U = 16;	// お辞儀　
	public const int RESBODY_HAND_R = 17;
	public const int RESBODY_HAND_D = 18;
	public const int RESBODY_HAND_L = 19;
	public const int RESBODY_STAND_U = 20;	// 立ち
	public const int RESBODY_STAND_R = 21;
	public const int RESBODY_STAND_D = 22;
	public const int RESBODY_STAND_L = 23;

	public const int RESBODY_BUSTUP = 28;	// 上半身
	/// <summary>
	/// RESBODY_SHADOW repeats 29, the value of RESBODY_SEB_SHADOW above, so both names select the
	/// same body entry.
	/// </summary>
	public const int RESBODY_SHADOW = 29;	// 影

	public const int RESBODY_POPUP = 40;	// 登場

	public const int RESBODY_CRY_R = 44;	// 泣く

	public const int RESBODY_HEAD_R = 62;	// うなづく
	public const int RESBODY_HEAD_D = 64;	// うなづく

	/// <summary>
	/// SIT_U begins three four-entry blocks that meet end to end: SIT 68 to 71, HATAKE 72 to 75 and
	/// WALK_HAND 76 to 79. For example, HATAKE_U is 72, and the L offset of 3 gives 75, which is
	/// HATAKE_L.
	/// </summary>
	public const int RESBODY_SIT_U = 68;	// 座る・すわり
	public const int RESBODY_SIT_R = 69;
	public const int RESBODY_SIT_D = 70;
	public const int RESBODY_SIT_L = 71;
	public const int RESBODY_HATAKE_U = 72;	// 畑
	public const int RESBODY_HATAKE_R = 73;
	public const int RESBODY_HATAKE_D = 74;
	public const int RESBODY_HATAKE_L = 75;
	public const int RESBODY_WALK_HAND_U = 76;	// お辞儀歩行
	public const int RESBODY_WALK_HAND_R = 77;
	public const int RESBODY_WALK_HAND_D = 78;
	public const int RESBODY_WALK_HAND_L = 79;

	/// <summary>
	/// KYOROKYORO at 88 to 91 and SLEEP at 92 to 95 are two more adjacent U, R, D, L blocks; 80 to
	/// 87 carry no name here.
	/// </summary>
	public const int RESBODY_KYOROKYORO_U = 88;	//（新）畑用待ちモーション
	public const int RESBODY_KYOROKYORO_R = 89;	//（新）畑用待ちモーション
	public const int RESBODY_KYOROKYORO_D = 90;	//（新）畑用待ちモーション
	public const int RESBODY_KYOROKYORO_L = 91;	//（新）畑用待ちモーション
	public const int RESBODY_SLEEP_U = 92;	//（新）畑寝るモーション
	public const int RESBODY_SLEEP_R = 93;	//（新）畑寝るモーション
	public const int RESBODY_SLEEP_D = 94;	//（新）畑寝るモーション
	public const int RESBODY_SLEEP_L = 95;	//（新）畑寝るモーション

	/// <summary>
	/// The entries jump from 95 to HAND_SHAKE at 118, then HENSHIN at 122 and FIRE00 at 128. Each
	/// of these is a four-entry block, and 126, 127, 132 and 133 are left without names.
	/// </summary>
	public const int RESBODY_HAND_SHAKE_U = 118;	//（新）握手
	public const int RESBODY_HAND_SHAKE_R = 119;
	public const int RESBODY_HAND_SHAKE_D = 120;
	public const int RESBODY_HAND_SHAKE_L = 121;
	public const int RESBODY_HENSHIN_U = 122;	//（新）変身
	public const int RESBODY_HENSHIN_R = 123;
	public const int RESBODY_HENSHIN_D = 124;
	public const int RESBODY_HENSHIN_L = 125;

	public const int RESBODY_FIRE00_U = 128;	//（新）火
	public const int RESBODY_FIRE00_R = 129;
	public const int RESBODY_FIRE00_D = 130;
	public const int RESBODY_FIRE00_L = 131;

	/// <summary>
	/// SWEAT and ACCESSORY are single entries at 134 and 135. They sit between the FIRE00 block and
	/// SAIKUTSU_U at 136, so neither belongs to a direction block and no offset arithmetic applies
	/// to them.
	/// </summary>
	public const int RESBODY_SWEAT = 134;	//汗
	public const int RESBODY_ACCESSORY = 135;	//アクセサリ

	public const int RESBODY_SAIKUTSU_U = 136;	//採掘
	public const int RESBODY_SAIKUTSU_R = 137;
	public const int RESBODY_SAIKUTSU_D = 138;
	public const int RESBODY_SAIKUTSU_L = 139;


	/// <summary>
	/// From SAIKUTSU at 136 to USE_KIGYOU_SKILL ending at 179, the four-entry blocks follow each
	/// other with one hole: DAMAGE00 140, PUNCH 144, ATTACK_WAIT 148, KANADUCHI 152 and SIT_SYOUHIN
	/// 156, then nothing for 160 to 163, then ESAYARI 164, BANZAI 168, GUARD 172 and
	/// USE_KIGYOU_SKILL 176.
	/// </summary>
	public const int RESBODY_DAMAGE00_U = 140;	//やられ
	public const int RESBODY_DAMAGE00_R = 141;
	public const int RESBODY_DAMAGE00_D = 142;
	public const int RESBODY_DAMAGE00_L = 143;

	public const int RESBODY_PUNCH_U = 144;	// ぱんち
	public const int RESBODY_PUNCH_R = 145;	// ぱんち
	public const int RESBODY_PUNCH_D = 146;	// ぱんち
	public const int RESBODY_PUNCH_L = 147;	// ぱんち


	public const int RESBODY_ATTACK_WAIT_U = 148;	//（新）チャージ
	public const int RESBODY_ATTACK_WAIT_R = 149;
	public const int RESBODY_ATTACK_WAIT_D = 150;
	public const int RESBODY_ATTACK_WAIT_L = 151;

	public const int RESBODY_KANADUCHI_U = 152;	//（新）金槌
	public const int RESBODY_KANADUCHI_R = 153;
	public const int RESBODY_KANADUCHI_D = 154;
	public const int RESBODY_KANADUCHI_L = 155;

	public const int RESBODY_SIT_SYOUHIN_U = 156;	//（新）それぞれの商品売り
	public const int RESBODY_SIT_SYOUHIN_R = 157;
	public const int RESBODY_SIT_SYOUHIN_D = 158;
	public const int RESBODY_SIT_SYOUHIN_L = 159;

	public const int RESBODY_ESAYARI_U = 164;	//餌やり
	public const int RESBODY_ESAYARI_R = 165;
	public const int RESBODY_ESAYARI_D = 166;
	public const int RESBODY_ESAYARI_L = 167;

	public const int RESBODY_BANZAI_U = 168;	//万歳
	public const int RESBODY_BANZAI_R = 169;
	public const int RESBODY_BANZAI_D = 170;
	public const int RESBODY_BANZAI_L = 171;

	public const int RESBODY_GUARD_U = 172;		//ガード
	public const int RESBODY_GUARD_R = 173;
	public const int RESBODY_GUARD_D = 174;
	public const int RESBODY_GUARD_L = 175;

	public const int RESBODY_USE_KIGYOU_SKILL_U = 176;		//企業スキル使用
	public const int RESBODY_USE_KIGYOU_SKILL_R = 177;		//企業スキル使用
	public const int RESBODY_USE_KIGYOU_SKILL_D = 178;		//企業スキル使用
	public const int RESBODY_USE_KIGYOU_SKILL_L = 179;		//企業スキル使用


	/// <summary>
	/// ICON_VISIT00 at 200 stands alone after USE_KIGYOU_SKILL_L at 179, so 180 to 199 carry no
	/// RESBODY_ name.
	/// </summary>
	public const int RESBODY_ICON_VISIT00 = 200;	//アイコン

	/****************************************
 			ゲームリソース
 						(ポップアップリソース)
	 ****************************************/
	//RES_GAME
	public const int RESGAME_SEB_SELECT = 00;	//SEBCopy	RECT_FIT
	//インデックス1は未使用
	//インデックス2は未使用
	public const int RESGAME_SEB_RANGE = 03;	//SEBCopy	RECT_FIT
	/// <summary>
	/// RESGAME_ values number the resource held by resGame_ further down. RANGE, CLOUD00,
	/// DESTRUCT_RUN and SELECT2 take 3 to 6, after SELECT at 0 and the two unused entries.
	/// </summary>
	public const int RESGAME_SEB_CLOUD00 = 04;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_DESTRUCT_RUN = 05;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_SELECT2 = 06;	//SEBCopy	RECT_FIT
												//インデックス7は未使用
												//インデックス8は未使用
												//インデックス9は未使用

	public const int RESGAME_SEB_ICON_CHANGE = 10;	//SEBCopy	RECT_FIT
	/// <summary>
	/// BACK01 at 11 is followed by ANIM00 and ANIM01 at 12 and 13, so the base image and its two
	/// matching names occupy three adjacent entries.
	/// </summary>
	public const int RESGAME_SEB_BACK01 = 11;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_BACK01_ANIM00 = 12;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_BACK01_ANIM01 = 13;	//SEBCopy	RECT_FIT
												//インデックス14は未使用
												//インデックス15は未使用
												//インデックス16は未使用
												//インデックス17は未使用
												//インデックス18は未使用

	public const int RESGAME_SEB_STR_KAIHUKUTYUU = 19;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_BALLOON_FRIEND = 20;	//SEBCopy	RECT_FIT
												//インデックス21は未使用
												//インデックス22は未使用
												//インデックス23は未使用
	public const int RESGAME_SEB_EFFECT_BUILD00 = 24;	//SEBCopy	RECT_FIT
	/// <summary>
	/// EFFECT_BUILD00 is 24, and the names that follow are 02, 03 and 04 at 25 to 27, so the digits
	/// in a name are not its offset from 24: EFFECT_BUILD03 is 24 + 2, not 24 + 3.
	/// </summary>
	public const int RESGAME_SEB_EFFECT_BUILD02 = 25;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_EFFECT_BUILD03 = 26;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_EFFECT_BUILD04 = 27;	//SEBCopy	RECT_FIT
	/// <summary>
	/// TEC_BACK at 30 leaves 28 and 29 without names, and 31 to 39 are listed as unused.
	/// </summary>
	public const int RESGAME_SEB_TEC_BACK = 30;	//SEBCopy	RECT_FIT
												//インデックス31は未使用
												//インデックス32は未使用
												//インデックス33は未使用
												//インデックス34は未使用
												//インデックス35は未使用
												//インデックス36は未使用
												//インデックス37は未使用
												//インデックス38は未使用
												//インデックス39は未使用
	public const int RESGAME_SEB_TOUCH_ARROW = 40;	//SEBCopy	RECT_FIT
	/// <summary>
	/// RESGAME_SEB_TOUCH_ARROW just above is 40, while the interface list has its own TOUCH_ARROW
	/// at 78. They are entries of different resources, and the two numbers are unrelated.
	/// </summary>
	public const int RESGAME_SEB_TOUCH_SCR_ARROW = 41;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_TOUCH_SCR_BAR = 42;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_FRAME = 43;	//SEBCopy	RECT_FIT
	public const int RESGAME_SEB_TIME = 44;	//SEBCopy	RECT_FIT
												//インデックス45は未使用
	public const int RESGAME_SEB_ANNOTATION = 46;	//SEBCopy	RECT_FIT
												//インデックス47は未使用
	public const int RESGAME_SEB_EFFECT_TENANTUSE01 = 48;	//SEBCopy	RECT_FIT
												//インデックス49は未使用
	public const int RESGAME_SEB_ICON_ENEMY = 50;	//SEBCopy	RECT_FIT
												//インデックス51は未使用
												//インデックス52は未使用
												//インデックス53は未使用
												//インデックス54は未使用
												//インデックス55は未使用
												//インデックス56は未使用
												//インデックス57は未使用
												//インデックス58は未使用
												//インデックス59は未使用
	public const int RESGAME_SEB_LEVEL_UP_WAKU = 60;	//SEBCopy	RECT_FIT



	//リソース定義後の追加リソース
	public const int RESGAME_SEB_EFFECT_BOMB = 96;	//SEBCopy	RECT
	/// <summary>
	/// TAIHOU002 has two entries here, EFFECT and TAMA at 97 and 98, while TAIHOU003 and TAIHOU004
	/// each have only an EFFECT entry, at 101 and 103.
	/// </summary>
	public const int RESGAME_SEB_TAIHOU002_EFFECT = 97;	//SEBCopy	RECT
	public const int RESGAME_SEB_TAIHOU002_TAMA = 98;	//SEBCopy	RECT

	public const int RESGAME_SEB_TAIHOU003_EFFECT = 101;	//SEBCopy	RECT
	/// <summary>
	/// GAUGE_SYOUTAI at 102 sits between the TAIHOU003 and TAIHOU004 effects, so those two are not
	/// adjacent; 99 and 100 carry no name.
	/// </summary>
	public const int RESGAME_SEB_GAUGE_SYOUTAI = 102;	//SEBCopy	RECT

	public const int RESGAME_SEB_TAIHOU004_EFFECT = 103;	//SEBCopy	RECT




	//リソースへの登録
	public bririlin.unity.ui.ResourceManager resGame_; //　ポップアップ枠 RES_GAME



	/****************************************
	//	RES_STAGE_OBJ
	//		(飛び出てくるリソース）
	 ****************************************/
	//リソースNoは付け替え可能です。
	public const int RESSTAGEOBJ_SEB_SHADOW = 0;	//影
	/// <summary>
	/// RESSTAGEOBJ_ values number the resource held by resStageObj_ further down. Entries 0 to 10
	/// are used without a hole, and 11 to 18 are empty.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_MARKER = 1;	//マーカー
	public const int RESSTAGEOBJ_SEB_STR_EFFECT = 2;	//文字：エフェクト
	public const int RESSTAGEOBJ_SEB_LOG_BACK = 3;	//ログ背景
	public const int RESSTAGEOBJ_SEB_LOG = 4;	//ログ
	public const int RESSTAGEOBJ_SEB_HENSHIN_BACK00 = 5;	//変身　背景
	public const int RESSTAGEOBJ_SEB_HENSHIN_BACK01 = 6;	//変身　背景
	public const int RESSTAGEOBJ_SEB_EFFECT_HENSHIN = 7;	//変身　エフェクト
	public const int RESSTAGEOBJ_SEB_YAZIRUSHI = 8;	//ターン開始時矢印
	public const int RESSTAGEOBJ_SEB_STR_HUSOKU = 9;	//文字　不足
	public const int RESSTAGEOBJ_SEB_WAKU_NIKU = 10;
	//インデックス11は未使用
	//インデックス12は未使用
	//インデックス13は未使用
	//インデックス14は未使用
	//インデックス15は未使用
	//インデックス16は未使用
	//インデックス17は未使用
	//インデックス18は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_PRE_AURA = 19;	//炎　環境変化予告時のみ
	/// <summary>
	/// EFFECT_KAIHUKU at 20 is one of three recovery entries in this list, along with
	/// EFFECT_KAIHUKU000 at 67 and EFFECT_KAIHUKU2 at 166, so each color variant has its own
	/// number.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_KAIHUKU = 20;	//回復
	public const int RESSTAGEOBJ_SEB_STR_HENSHIN = 21;	//文字 変身		
	public const int RESSTAGEOBJ_SEB_EFFECT_HENSHIN2 = 22;	//SEBCopy	RECT_FIT

	/// <summary>
	/// GATTAI_WAZA0A at 23 is followed by STR_COMBO at 27, so 24 to 26 have no name in this list
	/// and are not listed as unused either.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_GATTAI_WAZA0A = 23;		//合体する一撃
	public const int RESSTAGEOBJ_SEB_STR_COMBO = 27;	//文字：コンボ

	public const int RESSTAGEOBJ_SEB_EFFECT_HIT = 28;	//命中エフェクト
	/// <summary>
	/// Entry 29 has no name: EFFECT_HIT is 28 and STR_GUARD 30.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_STR_GUARD = 30;		//ガード文字
	public const int RESSTAGEOBJ_SEB_EFFECT_SLASH = 31;		//剣撃
	public const int RESSTAGEOBJ_SEB_EFFECT_GUN_SMOKE = 32;
	public const int RESSTAGEOBJ_SEB_PANEL = 33;	//カード風パネル
	//インデックス34は未使用
	//インデックス35は未使用
	public const int RESSTAGEOBJ_SEB_ORI = 36;	//おり
	//インデックス37は未使用
	//インデックス38は未使用
	//インデックス39は未使用
	//インデックス40は未使用
	//インデックス41は未使用
	//インデックス42は未使用
	//インデックス43は未使用
	//インデックス44は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_BANSOUKOU = 45;
	//インデックス46は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT2 = 47;
	/// <summary>
	/// EFFECT_TENANTUSE01 is 48 here and also 48 among the RESGAME entries. The two names live in
	/// different resources, so the matching number links nothing.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_TENANTUSE01 = 48;

	public const int RESSTAGEOBJ_SEB_STR_BARIA = 49;	//バリア文字
	public const int RESSTAGEOBJ_SEB_STR_BOSS = 50;	//ボス文字
													//インデックス51は未使用
													//インデックス52は未使用
	public const int RESSTAGEOBJ_SEB_STR_READY = 53;	//文字　READY?
	public const int RESSTAGEOBJ_SEB_BOSS_OBI = 54;	//BOSS戦　帯
	public const int RESSTAGEOBJ_SEB_STR_ZENTAIKA0 = 55;	// 文字：全体攻撃
	public const int RESSTAGEOBJ_SEB_STR_ZENTAIKA1 = 56;	//文字：全体
	public const int RESSTAGEOBJ_SEB_STR_NAGAOSHI_KAIHUKU = 57;

													//インデックス58は未使用
													//インデックス59は未使用
													//インデックス60は未使用
													//インデックス61は未使用
													//インデックス62は未使用
													//インデックス63は未使用
													//インデックス64は未使用
													//インデックス65は未使用
													//インデックス66は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_KAIHUKU000 = 67;	//回復（緑）
													//インデックス68は未使用
													//インデックス69は未使用
													//インデックス70は未使用
													//インデックス71は未使用
													//インデックス72は未使用
													//インデックス73は未使用
													//インデックス74は未使用
													//インデックス75は未使用
													//インデックス76は未使用
													//インデックス77は未使用
													//インデックス78は未使用
													//インデックス79は未使用
													//インデックス80は未使用
													//インデックス81は未使用
													//インデックス82は未使用
													//インデックス83は未使用
													//インデックス84は未使用
													//インデックス85は未使用
													//インデックス86は未使用
													//インデックス87は未使用
													//インデックス88は未使用
													//インデックス89は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_DOWN = 90;	//黒エフェクト
	/// <summary>
	/// STR_NOUSATSU and STR_NOUSATSU1 take 91 and 92, right after EFFECT_DOWN at 90, so 90 to 92
	/// run together.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_STR_NOUSATSU = 91;

	public const int RESSTAGEOBJ_SEB_STR_NOUSATSU1 = 92;
													//インデックス93は未使用
													//インデックス94は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_POISON = 95;	//ポイズン画面
	public const int RESSTAGEOBJ_SEB_EFFECT_POISON2 = 96;	//ポイズン画面汚れ
													//インデックス97は未使用
													//インデックス98は未使用
	public const int RESSTAGEOBJ_SEB_DAMAGEBALLOON = 99;
	/// <summary>
	/// EFFECT_HIT4 at 100 joins EFFECT_HIT at 28 and EFFECT_HIT2 at 47; this list defines no
	/// EFFECT_HIT3.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT4 = 100;	//命中エフェクト・弱
													//インデックス101は未使用
													//インデックス102は未使用
													//インデックス103は未使用
	public const int RESSTAGEOBJ_SEB_EFFECT_UP = 104;	//Up表示能力
													//インデックス105は未使用
													//インデックス106は未使用
													//インデックス107は未使用
													//インデックス108は未使用
													//インデックス109は未使用
													//インデックス114は未使用
													//インデックス119は未使用
													//インデックス124は未使用


	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL_SMALL = 110;//技（小）
	/// <summary>
	/// The skill effects form four groups spaced five apart, with bases 110, 115, 120 and 125. In
	/// each group SMALL is at +0, the plain entry at +1, LARGE at +2 and LARGE2 at +3, and +4 (114,
	/// 119, 124) is left unused. For example, SKILL3 starts at 120, so SKILL3_LARGE is 120 + 2 =
	/// 122.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL = 111;//技
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL_LARGE = 112;//技（大）色違い
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL_LARGE2 = 113;//技（大）

	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL2_SMALL = 115;//技（小）
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL2 = 116;//技
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL2_LARGE = 117;//技（大）色違い
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL2_LARGE2 = 118;//技（大）

	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL3_SMALL = 120;//技（小）
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL3 = 121;//技
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL3_LARGE = 122;//技（大）色違い
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL3_LARGE2 = 123;//技（大）

	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL4_SMALL = 125;//技（小）
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL4 = 126;//技
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL4_LARGE = 127;//技（大）色違い
	public const int RESSTAGEOBJ_SEB_EFFECT_SKILL4_LARGE2 = 128;//技（大）




	/// <summary>
	/// PIYOPIYO at 130 follows SKILL4_LARGE2 at 128, leaving 129 without a name.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_PIYOPIYO = 130;


	//命中エフェクト
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_NONE = 150;//全体攻撃
	/// <summary>
	/// HIT5 runs 150 to 155 in the order NONE, YELLOW, BLUE, RED, GREEN, BLACK, which is the order
	/// of ELEMENT_ 0 to 5. HIT5_NONE plus an ELEMENT_ value therefore gives the matching color: 150
	/// + ELEMENT_GREEN (4) = 154, which is HIT5_GREEN.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_YELLOW = 151;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_BLUE = 152;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_RED = 153;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_GREEN = 154;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT5_BLACK = 155;//全体攻撃
	/// <summary>
	/// HIT6 repeats the same six-color order at 156 to 161, directly after HIT5_BLACK at 155. For
	/// example, 156 + ELEMENT_BLACK (5) = 161, which is HIT6_BLACK.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_NONE = 156;
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_YELLOW = 157;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_BLUE = 158;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_RED = 159;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_GREEN = 160;//全体攻撃
	public const int RESSTAGEOBJ_SEB_EFFECT_HIT6_BLACK = 161;//全体攻撃
	/// <summary>
	/// Entries 162 and 163 have no name between HIT6_BLACK and EFFECT_CHARGE.
	/// </summary>
	public const int RESSTAGEOBJ_SEB_EFFECT_CHARGE = 164;		//貯めエフェクト
	public const int RESSTAGEOBJ_SEB_STR_SENNOUTYUU = 165;
	public const int RESSTAGEOBJ_SEB_EFFECT_KAIHUKU2 = 166;	//回復（黄色）

	//リソースへの登録
	public bririlin.unity.ui.ResourceManager resStageObj_; // バトルエフェクト




	/****************************************
	 					Num用
	 ****************************************/
	public const int RESNUM_SEB_NUM01 = 01;//SEBcopy
	/// <summary>
	/// RESNUM_ values number the resource held by resNum_ further down and start at 1; 0 has no
	/// name. Besides the listed holes at 5 and 13, entries 11, 18, 19 and 26 to 29 have no name
	/// either.
	/// </summary>
	public const int RESNUM_SEB_NUM99 = 02;//SEBcopy
	public const int RESNUM_SEB_PLUS_MATER = 03;//SEBcopy
	public const int RESNUM_SEB_NUM04 = 04;//SEBcopy
												//5は未使用
	public const int RESNUM_SEB_NUM06A = 06;//SEBcopy
	/// <summary>
	/// The A/B pairs are not always adjacent. NUM06A and NUM06B are 6 and 7, but NUM07A is 8 and
	/// NUM07B is 10, with NUM04B at 9 between them.
	/// </summary>
	public const int RESNUM_SEB_NUM06B = 07;//SEBcopy
	public const int RESNUM_SEB_NUM07A = 08;//SEBcopy
	public const int RESNUM_SEB_NUM04B = 09;//SEBcopy
	public const int RESNUM_SEB_NUM07B = 10;//SEBcopy
	/// <summary>
	/// NUM08 at 12 leaves 11 without a name, and 13 is listed as unused, so entries 11 to 13 hold
	/// only this one name.
	/// </summary>
	public const int RESNUM_SEB_NUM08 = 12;//SEBcopy
											//インデックス13は未使用
	public const int RESNUM_SEB_NUM_MINI_TIME = 14;//SEBcopy
	public const int RESNUM_SEB_NUM09 = 15;//SEBcopy
	public const int RESNUM_SEB_NUM10 = 16;//SEBcopy
	public const int RESNUM_SEB_STR_UNIT = 17;//文字：単位
	/// <summary>
	/// BLUE, YELLOW, RED, GREEN_MINI, NUM_TIME and PINK fill 20 to 25. These colors are not in
	/// ELEMENT_ order (BLUE at 20 comes before YELLOW at 21), so base-plus-element arithmetic does
	/// not apply to this run.
	/// </summary>
	public const int RESNUM_SEB_BLUE = 20;//SEBcopy
	public const int RESNUM_SEB_YELLOW = 21;//SEBcopy
	public const int RESNUM_SEB_RED = 22;//SEBcopy
	public const int RESNUM_SEB_GREEN_MINI = 23;//SEBcopy
	public const int RESNUM_SEB_NUM_TIME = 24;//SEBcopy
	public const int RESNUM_SEB_PINK = 25;//SEBcopy

	/// <summary>
	/// NUM12 comes as three six-color sets placed back to back, each in ELEMENT_ order: plain at 30
	/// to 35, SMALL at 36 to 41 and BIG at 42 to 47. For example, NUM12_SMALL_NONE (36) +
	/// ELEMENT_BLUE (2) = 38, which is NUM12_SMALL_BLUE, and each set starts six after the previous
	/// one.
	/// </summary>
	public const int RESNUM_SEB_NUM12_NONE = 30;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_YELLOW = 31;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BLUE = 32;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_RED = 33;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_GREEN = 34;//RESNUM_SEB_NUM12_	
	public const int RESNUM_SEB_NUM12_BLACK = 35;//RESNUM_SEB_NUM12_		

	public const int RESNUM_SEB_NUM12_SMALL_NONE = 36;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_SMALL_YELLOW = 37;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_SMALL_BLUE = 38;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_SMALL_RED = 39;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_SMALL_GREEN = 40;//RESNUM_SEB_NUM12_	
	public const int RESNUM_SEB_NUM12_SMALL_BLACK = 41;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BIG_NONE = 42;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BIG_YELLOW = 43;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BIG_BLUE = 44;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BIG_RED = 45;//RESNUM_SEB_NUM12_		
	public const int RESNUM_SEB_NUM12_BIG_GREEN = 46;//RESNUM_SEB_NUM12_	
	public const int RESNUM_SEB_NUM12_BIG_BLACK = 47;//RESNUM_SEB_NUM12_		
	/// <summary>
	/// NUM14A through NUM17 take 48 to 53 without a hole, directly after the BIG set ends at 47.
	/// </summary>
	public const int RESNUM_SEB_NUM14A = 48;//状態変化時		
	public const int RESNUM_SEB_NUM14B = 49;//状態変化時	
	public const int RESNUM_SEB_NUM14C = 50;//状態変化時		
	public const int RESNUM_SEB_NUM15 = 51;//状態変化時	
	public const int RESNUM_SEB_NUM16 = 52;//状態変化時	
	public const int RESNUM_SEB_NUM17 = 53;

	
	//リソースへの登録
	public bririlin.unity.ui.ResourceManager resNum_;
	/// <summary>
	/// The NUM_FRAME_ values are a separate set from the RESNUM_ entries above. They run 12 to 17,
	/// then SLASH at 20, and 18 and 19 have no name.
	/// </summary>
	public const int NUM_FRAME_PLUS = 12;
	public const int NUM_FRAME_MINUS = 13;
	public const int NUM_FRAME_YEN = 14;
	public const int NUM_FRAME_NIN = 15;
	public const int NUM_FRAME_PERCENT = 16;
	public const int NUM_FRAME_KO = 17;
	public const int NUM_FRAME_SLASH = 20;
	public const string NUM_NO_SYMBOL = "";


	/****************************************
 					サウンドリソース
	 ****************************************/

	//サウンド番号
	public const int RESSOUND_SND_FIGHT_BATTLE_START = 0;//SNDCpy
	/// <summary>
	/// The RESSOUND_SND_ numbers run 0 to 55 with no gap, and RESSOUND_SND_END at 56 is one past
	/// the last, so it equals the number of sounds. A new sound placed at 56 needs END moved to 57.
	/// </summary>
	public const int RESSOUND_SND_FIGHT_BATTLEA = 1;//SNDCpy
	public const int RESSOUND_SND_FIGHT_BATTLEB = 2;//SNDCpy
	public const int RESSOUND_SND_FIGHT_BATTLEBOSS = 3;//SNDCpy
	public const int RESSOUND_SND_FIGHT_GAME_START = 4;//SNDCpy
	public const int RESSOUND_SND_FIGHT_ITEM_GOUSEI = 5;//SNDCpy
	public const int RESSOUND_SND_FIGHT_KANASHIMI = 6;//SNDCpy
	public const int RESSOUND_SND_FIGHT_MAIN = 7;//SNDCpy
	public const int RESSOUND_SND_FIGHT_PRE_BATTLE = 8;//SNDCpy
	public const int RESSOUND_SND_FIGHT_YOROKOBI = 9;//SNDCpy




	public const int RESSOUND_SND_FIGHT_LOOP_ENEMY_ALL = 10;//SNDCpy
	public const int RESSOUND_SND_FIGHT_SE_BATTLE_WIN = 11;//SNDCpy
	public const int RESSOUND_SND_FIGHT_TITLE = 12;//SNDCpy


	public const int RESSOUND_SND_SE_ATTACK01 = 13;//SNDCpy
	public const int RESSOUND_SND_SE_COIN = 14;//SNDCpy
	public const int RESSOUND_SND_SE_GAMEOVER01 = 15;//SNDCpy
	public const int RESSOUND_SND_SE_INVADER01 = 16;//SNDCpy
	public const int RESSOUND_SND_SE_INVADER02 = 17;//SNDCpy
	public const int RESSOUND_SND_SE_ITO_GA_SURUSURU = 18;//SNDCpy
	public const int RESSOUND_SND_SE_LAMU_CHAN01 = 19;//SNDCpy
	public const int RESSOUND_SND_SE_PYUIIIIIN01 = 20;//SNDCpy
	public const int RESSOUND_SND_SE_PYUIIIIIN02 = 21;//SNDCpy
	public const int RESSOUND_SND_SE_QUESTION01 = 22;//SNDCpy
	public const int RESSOUND_SND_SE_QUESTION02 = 23;//SNDCpy

	public const int RESSOUND_SND_SE_SHUWAWAWAAAAN01 = 24;//SNDCpy
	public const int RESSOUND_SND_SE_TREASURE_CHEST = 25;//SNDCpy

	public const int RESSOUND_SND_NYUUKIN = 26;//SNDCpy
	public const int RESSOUND_SND_SHUKKIN = 27;//SNDCpy
	public const int RESSOUND_SND_SMILE = 28;//SNDCpy

	public const int RESSOUND_SND_SETUP = 29;//SNDCpy
	public const int RESSOUND_SND_REMOVE = 30;//SNDCpy
	public const int RESSOUND_SND_SE01 = 31;//SNDCpy
	public const int RESSOUND_SND_SE02 = 32;//SNDCpy
	public const int RESSOUND_SND_SE_FANFALE = 33;//SNDCpy
	public const int RESSOUND_SND_SE_06_DECIDE = 34;//SNDCpy
	public const int RESSOUND_SND_SE_HEAL = 35;//SNDCpy
	public const int RESSOUND_SND_SE_PINGPONG = 36;//SNDCpy
	public const int RESSOUND_SND_RUNAWAY = 37;//SNDCpy
	public const int RESSOUND_SND_SE_KAIROQUEST_SEMAGICHEAL = 38;//SNDCpy
	public const int RESSOUND_SND_SE_PYRAMID_SE_CAPSTONEA = 39;//SNDCpy
	public const int RESSOUND_SND_SE_PYRAMID_SE_CAPSTONEB = 40;//SNDCpy
	public const int RESSOUND_SND_SE_04_NYUKIN = 41;//SNDCpy
	public const int RESSOUND_SND_SE_05_SHUKKIN = 42;//SNDCpy
	public const int RESSOUND_SND_SE_KAIROQUEST_SEATTACKMNST1 = 43;//SNDCpy
	public const int RESSOUND_SND_SE_KAIROQUEST_SEATTACKMNST2 = 44;//SNDCpy
	public const int RESSOUND_SND_SE_KAIROQUEST_SEATTACKSWORD = 45;//SNDCpy
	public const int RESSOUND_SND_SE_DAMAGE = 46;//SNDCpy
	public const int RESSOUND_SND_SE_DEATH = 47;//SNDCpy
	public const int RESSOUND_SND_SE_SLASH = 48;//SNDCpy
	public const int RESSOUND_SND_SE_SLIDE = 49;//SNDCpy
	public const int RESSOUND_SND_SE_EVOLUTION_SK = 50;//SNDCpy
	public const int RESSOUND_SND_SE_HINAWA_KN = 51;//SNDCpy
	public const int RESSOUND_SND_SE_MAGICFIRE_BD = 52;//SNDCpy
	public const int RESSOUND_SND_SE_PIPOPAPO_AM = 53;//SNDCpy
	public const int RESSOUND_SND_SE_BOMB_B_SY = 54;//SNDCpy
	public const int RESSOUND_SND_RENAI_FANFARE = 55;//SNDCpy

	/// <summary>
	/// RESSOUND_SE01 repeats 31, the value of RESSOUND_SND_SE01, so both names pick the same sound.
	/// Changing one without the other would split them.
	/// </summary>
	public const int RESSOUND_SE01 = 31;//ボタン音
	public const int RESSOUND_SND_END = 56;




	//リソース
	public bririlin.unity.ui.ResourceManager resSound_;	//サウンド
	/// <summary>
	/// playSeTable_ and playSeTime_ are separate arrays that, per their comments, describe the same
	/// reservation at the same index, so they must be allocated with the same length. playSeCount_
	/// is a plain int and stays zero until something sets it.
	/// </summary>
	public int[] playSeTable_;	//演奏予定のNo
	public long[] playSeTime_;	//演奏予定のタイミング
	public int playSeCount_;	//演奏予約数


	//------------------------------
	//	ソフトキーで役割に応じたアイコンにする
	//------------------------------
	public const int SOFT_NONE = 00;	//なし
	/// <summary>
	/// The SOFT_ codes run 0 to 49 with no gap, and SOFT_END at 50 is one past the last. Some
	/// labels repeat under different codes: KAIMEI (17) and RENAME (22) carry one label, and ALL
	/// (18) and ZENTAI (31) another, so choosing by label alone can pick either value.
	/// </summary>
	public const int SOFT_KETTEI = 01;	//決定
	public const int SOFT_SYURYOU = 02;	//終了
	public const int SOFT_MODORU = 03;	//戻る
	public const int SOFT_HAI = 04;	//	はい
	public const int SOFT_IIE = 05;	//	いいえ
	public const int SOFT_KAKUNIN = 06;	//	確認
	public const int SOFT_SAVE = 07;	//	ｾｰﾌﾞ
	/// <summary>
	/// SOFT_MENU = 08 and SOFT_MY = 09 are decimal 8 and 9, like the other zero-padded literals in
	/// this declaration.
	/// </summary>
	public const int SOFT_MENU = 08;	//メニュー
	public const int SOFT_MY = 09;	//	マイ
	public const int SOFT_HIGH_RANK = 10;	//	上位ランク
	public const int SOFT_SITE = 11;	//	ｻｲﾄ
	public const int SOFT_SYOUSAI = 12;	//	詳細
	public const int SOFT_KAITEN = 13;	//	回転
	public const int SOFT_HINT = 14;	//	ﾋﾝﾄ
	public const int SOFT_SORT = 15;	//	ｿｰﾄ
	public const int SOFT_ROTATE = 16;
	public const int SOFT_KAIMEI = 17;	//改名
	public const int SOFT_ALL = 18;	//	全体
	public const int SOFT_RESET = 19;	//	リセット
	public const int SOFT_NEXT = 20;	//ネクスト
	public const int SOFT_KAIJYO = 21;	//	解除
	public const int SOFT_RENAME = 22;	//改名
	public const int SOFT_KIRIKAE = 23;	//	切替
	public const int SOFT_ICHIRAN = 24;	//	一覧
	public const int SOFT_ITEM = 25;	//	アイテム
	public const int SOFT_TSUISEKI = 26;//	追跡
	public const int SOFT_NENDO = 27;	//	年度
	public const int SOFT_GETSUZI = 28;	//	月次
	public const int SOFT_CANCEL = 29;	//	取消
	public const int SOFT_PASSWORD = 30;	//	Password
	public const int SOFT_ZENTAI = 31;	//	全体
	public const int SOFT_BUILD = 32;	//	配置
	public const int SOFT_INFO = 33;	//	お知らせ	
	public const int SOFT_SONOTA = 34;	//	その他
	public const int SOFT_PURCHASE = 35;	//決済
	public const int SOFT_STAGE = 36;	//ステージ
	public const int SOFT_TAIIN = 37;	//退院
	public const int SOFT_JUUMIN = 38;	//住民
	public const int SOFT_NARABI = 39;	//並び
	public const int SOFT_SYOUTAI = 40;	//招待
	public const int SOFT_ONOFF = 41;	//オンオフ
	public const int SOFT_KICHI = 42;	//基地
	public const int SOFT_JUUKYO = 43;
	public const int SOFT_OWAKARE = 44;	//おわかれ
	public const int SOFT_HAZUSU = 45;	//外す
	public const int SOFT_RIREKI = 46;	//履歴
	public const int SOFT_TEAM = 47;	//チーム
	public const int SOFT_MATOMEGAI = 48;	//まとめ買い
	public const int SOFT_RESTORE = 49;	//レストア
	public const int SOFT_END = 50;




	//------------------------------
	//	フォーム
	//------------------------------
	//フレームワークが扱うフォーム（リソースと紐づいている）
	public form.BootForm frmBoot_;
	/// <summary>
	/// There are four form fields here for eight FORMID_ values. RANK, SUB, DEBUG and PRINT (3 to
	/// 6) have no field of their own in this declaration.
	/// </summary>
	public form.TitleForm frmTitle_;
	public form.GameForm frmGame_;
	public form.StageForm frmStage_;

	//フォームのID
	public const int FORMID_BOOT = 0;
	public const int FORMID_TITLE = 1;
	public const int FORMID_GAME = 2;
	public const int FORMID_RANK = 3;
	public const int FORMID_SUB = 4;
	public const int FORMID_DEBUG = 5;
	public const int FORMID_PRINT = 6;
	/// <summary>
	/// FORMID_STAGE is 7, after PRINT at 6, even though frmStage_ is declared next to frmGame_
	/// above; the ids have their own order, separate from the field order.
	/// </summary>
	public const int FORMID_STAGE = 7;		//バトル画面

	//リソースの種類（←リソース番号には使えません）
	//リソースファイルの並び順と、初期化順序に合わせてあるので注意。
	public const int RES_XLS = 0;
	/// <summary>
	/// RES_ kinds run 0 to 22 with no gap, and RES_END at 23 counts them. A new kind has to go at
	/// 23 with END raised to 24, because the order note above ties each value to the file order and
	/// the initialization order.
	/// </summary>
	public const int RES_SOUND = 1;
	public const int RES_TITLE = 2;
	public const int RES_COM = 3;
	public const int RES_EVENT = 4;
	public const int RES_NUM = 5;	//数字
	public const int RES_CHIP = 6;	//チップ
	public const int RES_GAME = 7;	//ゲーム　	ポップアップ枠
	public const int RES_MAP = 8;	//		マップ
	public const int RES_FACE = 9;	//		表情
	public const int RES_BODY = 10;	//		胴体
	public const int RES_FOOT = 11;	//		足
	public const int RES_HAIR = 12;	//		髪
	public const int RES_HAND = 13;	//		手
	public const int RES_ACCESSARY = 14;//	アクセサリ
	public const int RES_EYE = 15;//		目
	public const int RES_MOUTH = 16;//	口
	public const int RES_INTERFACE = 17;//		インターフェース
	public const int RES_VEHICLE = 18;//	ビークル
	public const int RES_STAGE_BG = 19;//	ステージ背景
	public const int RES_BODY_BATTLE = 20;//	バトル　胴体
	public const int RES_STAGE_OBJ = 21;
	public const int RES_CHIP_BG = 22;
	public const int RES_END = 23;

	public int[] addrSC_;	//固定

							//ロードされた順に並びます（状況にもよりますが…）
	public const int RS_SYSTEM = 0;	//システムリソース
	/// <summary>
	/// RS_SYSTEM and RS_RESOURCE select one of two groups, and the RSSYS_ and RSRES_ lists below
	/// number entries within each group. RSSYS_SAVE1 and RSRES_SOUND are both 1 but refer to
	/// different groups.
	/// </summary>
	public const int RS_RESOURCE = 1;	//アプリ固有リソース

	//システムリソース
	public const int RSSYS_SYSSAVE = 0;	//システムデータ
	public const int RSSYS_SAVE1 = 1;	//セーブ1
	public const int RSSYS_SYSSAVE_BACKUP = 2;	//システムデータバックアップ
	/// <summary>
	/// Each RSSYS_ primary has a backup two places later and a mirror four places later: SYSSAVE
	/// goes 0, 2, 4 and SAVE1 goes 1, 3, 5. For example, RSSYS_SAVE1 (1) + 2 = 3,
	/// RSSYS_SAVE_BACKUP, and 1 + 4 = 5, RSSYS_SAVE_MIRROR.
	/// </summary>
	public const int RSSYS_SAVE_BACKUP = 3;	//セーブ1バックアップ
	public const int RSSYS_SYSSAVE_MIRROR = 4;	//システムデータ(ミラーリング)
	public const int RSSYS_SAVE_MIRROR = 5;	//セーブ1(ミラーリング)

	//アプリ固有リソース
	public const int RSRES_XLS = 0;	//RES_XLS
	/// <summary>
	/// Each RSRES_ value equals the RES_ constant named in its trailing comment, for every pair
	/// from 0 to 22. Keeping the two lists equal keeps a resource kind and its entry in the
	/// resource group at the same number.
	/// </summary>
	public const int RSRES_SOUND = 1;	//RES_SOUND
	public const int RSRES_TITLE = 2;	//RES_TITLE
	public const int RSRES_COM = 3;	//RES_COM
	public const int RSRES_EVENT = 4;	//RES_EVENT
	public const int RSRES_NUM = 5;	//RES_NUM
	public const int RSRES_CHIP = 6;	//RES_CHIP
	public const int RSRES_GAME = 7;	//RES_GAME
	public const int RSRES_MAP = 8;	//RES_MAP
	public const int RSRES_FACE = 9;	//RES_FACE
	public const int RSRES_BODY = 10;	//RES_BODY
	public const int RSRES_FOOT = 11;	//RES_FOOT
	public const int RSRES_HAIR = 12;	//RES_HAIR
	public const int RSRES_HAND = 13;	//RES_HAND
	public const int RSRES_ACCESSARY = 14;	//RES_ACCESSARY
	public const int RSRES_EYE = 15;	//RES_EYE
	public const int RSRES_MOUTH = 16;	//RES_MOUTH
	public const int RSRES_INTERFACE = 17;	//RES_INTERFACE
	public const int RSRES_VEHICLE = 18;//RES_VEHICLE
	public const int RSRES_STAGE_BG = 19;//RES_STAGE_BG
	public const int RSRES_BODY_BATTLE = 20;//RES_BODY_BATTLE
	public const int RSRES_STAGE_OBJ = 21;//RES_STAGE_OBJ
	public const int RSRES_CHIP_BG = 22;//RES_CHIP_BG




	/****************************************
				ステージ画像	
	 ****************************************/
	public bririlin.unity.ui.ResourceManager resStageBG_;
	/// <summary>
	/// These ResourceManager fields, like the others declared next to their constant lists
	/// (resCom_, resGame_, resStageObj_, resNum_, resSound_, resChip_), have no initializer, so
	/// each is null until assigned.
	/// </summary>
	public bririlin.unity.ui.ResourceManager resVehicle_;
	public bririlin.unity.ui.ResourceManager resBody_;
	public bririlin.unity.ui.ResourceManager resFace_;
	public bririlin.unity.ui.ResourceManager resFoot_;
	public bririlin.unity.ui.ResourceManager resHair_;
	public bririlin.unity.ui.ResourceManager resHand_;
	public bririlin.unity.ui.ResourceManager resAccessary_;
	public bririlin.unity.ui.ResourceManager resEye_;
	public bririlin.unity.ui.ResourceManager resMouth_;
	public bririlin.unity.ui.ResourceManager resBodyBattle_;

	public bririlin.unity.ui.ResourceManager resChipBg_;
	public bririlin.unity.ui.ResourceManager resInterface_;


	//セーブデータ

	//システムセーブ
	public const int SYSSAVEP_END = 0;
	/// <summary>
	/// The SYSSAVEI_, SYSSAVEL_, SYSSAVES_ and SYSSAVEB_ slot sets each restart at 0 and end with
	/// their own _END count: 21, 4, 6 and 2. A slot number is meaningful only together with its
	/// prefix; SYSSAVEI_FLAG and SYSSAVEL_NET_HIGHSCORE are both 1.
	/// </summary>
	public const int SYSSAVEI_VER = 0;
	public const int SYSSAVEI_FLAG = 1;
	public const int SYSSAVEI_DLCNT = 2;
	public const int SYSSAVEI_BGM_LEVEL = 3;
	public const int SYSSAVEI_SE_LEVEL = 4;
	public const int SYSSAVEI_REGIST_WAIT = 5;
	public const int SYSSAVEI_SAVE1_DATE = 6;
	public const int SYSSAVEI_CURRENT_SAVE = 7;
	public const int SYSSAVEI_OPEN_HIGHSPEED = 8;
	public const int SYSSAVEI_SCREEN_ORIENTATION = 9;
	public const int SYSSAVEI_CURRENCY = 10;
	public const int SYSSAVEI_PADMODE = 11;
	public const int SYSSAVEI_FIRST_BOOT = 12;
	public const int SYSSAVEI_BOOT_NUM = 13;
	public const int SYSSAVEI_ADMOB_OFF = 14;
	public const int SYSSAVEI_STAMINA_OFF = 15;
	public const int SYSSAVEI_VALIDITY_PERIOD_OUT = 16;
	public const int SYSSAVEI_INSTALL_VERSION = 17;
	public const int SYSSAVEI_SAVEAPPLI_VERSION = 18;
	public const int SYSSAVEI_IRREGULAR_PURCHASE = 19;
	public const int SYSSAVEI_JUMP_REVIEW = 20;
	/// <summary>
	/// A new int slot belongs at 21 with SYSSAVEI_END raised to 22. If END is not raised, the new
	/// slot sits at or beyond the count.
	/// </summary>
	public const int SYSSAVEI_END = 21;
	public const int SYSSAVEL_HIGHSCORE = 0;
	public const int SYSSAVEL_NET_HIGHSCORE = 1;
	public const int SYSSAVEL_MONEY_HIGHSCORE = 2;
	public const int SYSSAVEL_MONEY_NET_HIGHSCORE = 3;
	public const int SYSSAVEL_END = 4;
	/// <summary>
	/// SYSSAVE_FLAG_RES_DOWNLOADED equals 1, like SYSSAVEI_FLAG, but it carries no slot prefix and
	/// no END, so it is not a member of the SYSSAVEI_ slot set.
	/// </summary>
	public const int SYSSAVE_FLAG_RES_DOWNLOADED = 1;
	public const int SYSSAVES_HIGHSCORE_NAME = 0;
	public const int SYSSAVES_MONEY_HIGHSCORE_NAME = 1;
	public const int SYSSAVES_SAVE1_NAME = 2;
	public const int SYSSAVES_SAVE1_MONEY = 3;
	public const int SYSSAVES_ERROR = 4;
	public const int SYSSAVES_TIME_ZONE = 5;
	public const int SYSSAVES_END = 6;
	public const int SYSSAVEB_BRIRILIN_SERVICE = 0;
	public const int SYSSAVEB_TICKET_HISTORY = 1;
	public const int SYSSAVEB_END = 2;
	/// <summary>
	/// sysSave_, and save_ further down, are Property fields left null here; the SYSSAVE and SAVE
	/// prefixes tell which of the two a slot constant belongs to.
	/// </summary>
	public bririlin.unity.util.Property sysSave_;

	//データの種類
	public const int DATA_CHARA = 1;
	/// <summary>
	/// DATA_ kinds start at 1, not 0, and skip 6, 15 and 21, so the value 0 never names a data
	/// kind.
	/// </summary>
	public const int DATA_CHIP = 2;
	public const int DATA_EVENT = 3;
	public const int DATA_ITEM = 4;
	public const int DATA_VEHICLE = 5;
	public const int DATA_CLOTH = 7;
	public const int DATA_MAP = 8;
	public const int DATA_JOB = 9;
	public const int DATA_SOZAI = 10;
	public const int DATA_MISSION = 11;
	public const int DATA_VISIT_ANIME = 12;
	public const int DATA_SYUMI = 13;
	public const int DATA_SKILL = 14;
	public const int DATA_EQUIP = 16;
	public const int DATA_STAGE = 17;
	public const int DATA_KOSEI = 18;
	public const int DATA_SYOUHIN = 19;
	public const int DATA_STAGE_GROUP = 20;
	public const int DATA_KICHI_EQUIP = 22;
	public const int DATA_CHIP_EVOLUTION = 23;
	public const int DATA_EQUIP_KYOUKA_PATTERN = 24;
	public const int DATA_EQUIP_SHINKA_PATTERN = 25;
	public const int DATA_COMPANY = 26;
	public const int DATA_COMPANY_SKILL = 27;
	public const int DATA_EQUIP_CMB = 28;
	public const int DATA_STAGE_SHOP = 29;
	public const int DATA_TEAM_BATTLE = 30;
	public const int DATA_TEAM_PATROL = 31;
	public const int DATA_RANK = 32;
	public const int DATA_COMBINATION = 33;
	public const int DATA_ROULETTE = 34;
	public const int DATA_TIME_CAPSUL = 35;
	public const int DATA_FUKUBIKI = 36;
	public const int DATA_ZISSEKI = 37;
	public const int DATA_YUUDOU_TEXT = 38;
	public const int DATA_NAME = 39;
	public const int DATA_BATTLE_BONUS = 40;

	//ゲームセーブ
	public const int SAVEP_EVENT_NUM = 0;
	/// <summary>
	/// SAVEP_ has a single slot, SAVEP_EVENT_NUM at 0, and SAVEP_END at 1 counts it.
	/// </summary>
	public const int SAVEP_END = 1;
	/// <summary>
	/// The BOOM_ constants sit between the SAVEP_ and SAVEI_ lists but have their own prefix. The
	/// month values 3, 2, 12 and 6 and the codes 0 to 2 below them are not save slot numbers.
	/// </summary>
	public const int BOOM_MONTH = 3;
	public const int BOOM_MONTH_HAZURE = 2;
	public const int BOOM_NEXT_MONTH = 12;
	public const int BOOM_HAZURE_NEXT_MONTH = 6;
	public const int BOOM_ATARI = 0;
	public const int BOOM_HAZURE = 1;
	public const int BOOM_SUKA = 2;
	/// <summary>
	/// SAVEI_ numbering starts at 3 with SAVEI_TIME; 0 to 2 have no SAVEI_ name here.
	/// </summary>
	public const int SAVEI_TIME = 3;
	public const int SAVEI_CURSOR_X = 4;
	public const int SAVEI_CURSOR_Y = 5;
	public const int SAVEI_FLAG = 6;
	public const int SAVEI_UPDATEITEM_WAIT = 7;
	public const int SAVEI_RIDE_TALK_CHARA = 8;
	public const int SAVEI_MAIN_BGM = 9;
	public const int SAVEI_QUALITY = 10;
	public const int SAVEI_GAME_SPEED = 11;
	public const int SAVEI_BUILD_HINT = 12;
	public const int SAVEI_ENDING = 13;
	public const int SAVEI_HUMAN_COUNT = 14;
	public const int SAVEI_LAMP_FRAME = 15;
	public const int SAVEI_RACK_MONEY_COUNT = 16;
	public const int SAVEI_RESEARCH_POINT = 17;
	public const int SAVEI_TICKET = 18;
	public const int SAVEI_ITEM_LEVEL = 19;
	public const int SAVEI_SAVEDATA_VERSION = 20;
	public const int SAVEI_RAIJOU_NUM = 21;
	public const int SAVEI_HONBU_RANK = 22;
	public const int SAVEI_EXP = 23;
	public const int SAVEI_STAMINA = 24;
	public const int SAVEI_STAMINA_SECOND = 25;
	public const int SAVEI_INVITE_REST = 26;
	public const int SAVEI_INVITE_INTERVAL = 27;
	public const int SAVEI_EQUIP_COUNT = 28;
	public const int SAVEI_STAGE_HISTORY = 29;
	public const int SAVEI_ZIDOU_SETTEI_ONOFF = 30;
	public const int SAVEI_ZIDOU_SETTEI_HOUHOU = 31;
	public const int SAVEI_INVITE_NUM = 32;
	public const int SAVEI_FUKUBIKI_NUM = 33;
	public const int SAVEI_FRIEND_POINT = 34;
	public const int SAVEI_STAGE_FRAME_COUNTER = 35;
	public const int SAVEI_KILL_ENEMY_NUM = 36;
	public const int SAVEI_SYOUTAI_FRIEND_TOTAL = 37;
	public const int SAVEI_SYUUKAKU_NUM = 38;
	public const int SAVEI_FRIEND_TEAM_NYUUTAI_NUM = 39;
	public const int SAVEI_FRIEND_TUKAWARETA_NUM = 40;
	public const int SAVEI_SOUBI_BOX = 41;
	public const int SAVEI_ROBOT_EQUIP = 42;
	public const int SAVEI_AUTO_ENABLE = 43;
	public const int SAVEI_LAST_STAGEID = 44;
	public const int SAVEI_LAST_STAGE_DIFFICULTY = 45;
	public const int SAVEI_BATTLE_NUM_NORMAL = 46;
	public const int SAVEI_BATTLE_NUM_HARD = 47;
	public const int SAVEI_BATTLE_NUM_VERY_HARD = 48;
	public const int SAVEI_AUTO_SAVE_DISABLE = 49;
	public const int SAVEI_SOUBI_KAIHATSU_DUMMY_FRIEND = 50;
	public const int SAVEI_APPEAR_BOSS = 51;
	/// <summary>
	/// SAVEI_ skips 52: APPEAR_BOSS is 51 and INSTALL_BONUS_CHECK is 53.
	/// </summary>
	public const int SAVEI_INSTALL_BONUS_CHECK = 53;
	public const int SAVEI_NUM_CONTINUE = 54;
	public const int SAVEI_NUM_STAMINA = 55;
	public const int SAVEI_NUM_PATROL = 56;
	public const int SAVEI_NUM_SOUBI_BOX = 57;
	public const int SAVEI_NUM_HENSHIN = 58;
	public const int SAVEI_FIRSTNAME_SEED = 59;
	public const int SAVEI_LASTNAME_SEED = 60;
	public const int SAVEI_GETSUGAKU_BONUS = 61;
	public const int SAVEI_INSTALL_BONUS_TOUCHED = 62;
	public const int SAVEI_SHOP_ICON = 63;
	public const int SAVEI_SHOP_OSUSUME = 64;
	public const int SAVEI_STAGE_SPEED = 65;
	/// <summary>
	/// SAVEI_END is 66, one past SAVEI_STAGE_SPEED at 65, so the count covers slots 0 to 65,
	/// including the unnamed 0 to 2 and 52.
	/// </summary>
	public const int SAVEI_END = 66;
	/// <summary>
	/// The ZIDOU_HOJUU_ values 0 to 2 are three codes with their own prefix, not slots of the game
	/// save.
	/// </summary>
	public const int ZIDOU_HOJUU_RANK_HIKUI = 0;
	public const int ZIDOU_HOJUU_RANK_TAKAI = 1;
	public const int ZIDOU_HOJUU_SYOZISUU = 2;
	/// <summary>
	/// Each FLAG_ constant is a power of two, so several combine with bitwise OR and each is tested
	/// with AND. For example, FLAG_MENU_KICHI (2) | FLAG_MENU_KICHI_SOUBI (128) = 130, and 130
	/// &amp; FLAG_MENU_KICHI_PATROL (16) is 0, so PATROL is not set. Bits 8, 256, 1024, 8192 and
	/// 16384, and 2^21 through 2^27, have no name here.
	/// </summary>
	public const int FLAG_MERCHANT = 1;
	public const int FLAG_MENU_KICHI = 2;
	public const int FLAG_MENU_KICHI_KENNKYUU = 4;
	public const int FLAG_MENU_KICHI_PATROL = 16;
	public const int FLAG_MENU_KICHI_HENSHIN = 32;
	public const int FLAG_MENU_KICHI_KIGYOU = 64;
	public const int FLAG_MENU_KICHI_SOUBI = 128;
	public const int FLAG_MENU_RESIDENT = 512;
	public const int FLAG_MENU_SHOP_ITEM = 2048;
	public const int FLAG_MENU_SHOP_GATYA = 4096;
	/// <summary>
	/// The NEW_OFF flags take bits 15 to 20 (32768 to 1048576), six in a row, and each is a
	/// different bit from the menu flag it matches. For example, FLAG_MENU_SHOP_GATYA is 4096 while
	/// FLAG_MENU_GATYA_NEW_OFF is 65536, so setting one leaves the other unchanged.
	/// </summary>
	public const int FLAG_MENU_KICHI_HENSHIN_NEW_OFF = 32768;
	public const int FLAG_MENU_GATYA_NEW_OFF = 65536;
	public const int FLAG_MENU_ITEM_SHOP_NEW_OFF = 131072;
	public const int FLAG_MENU_KICHI_SOUBI_NEW_OFF = 262144;
	public const int FLAG_MENU_KICHI_OTASUKE_NEW_OFF = 524288;
	public const int FLAG_MENU_KICHI_PATROL_NEW_OFF = 1048576;
	/// <summary>
	/// The EXPL flags use bits 28, 29 and 30. 1073741824 is bit 30, the highest bit below the sign
	/// bit of an int, so no larger positive single-bit flag fits in this int.
	/// </summary>
	public const int FLAG_EXPL_BUILD = 268435456;
	public const int FLAG_EXPL_BUILD_ROAD = 536870912;
	public const int FLAG_EXPL_CUSTOMER_FOLLOW = 1073741824;

	//属性
	public const int ELEMENT_NONE = 0;
	/// <summary>
	/// ELEMENT_ codes run 0 to 5, and ELEMENT_END at 6 is the count. The six-color resource sets
	/// above (NUM12 plain, SMALL and BIG, and the HIT5 and HIT6 effects) list their colors in this
	/// same order.
	/// </summary>
	public const int ELEMENT_YELLOW = 1;
	public const int ELEMENT_BLUE = 2;
	public const int ELEMENT_RED = 3;
	public const int ELEMENT_GREEN = 4;
	public const int ELEMENT_BLACK = 5;
	public const int ELEMENT_END = 6;
	/// <summary>
	/// YES is 0 and NO is 1, the reverse of reading nonzero as yes. Compare sbyte values against
	/// these names rather than testing them for zero.
	/// </summary>
	public const sbyte YES = 0;
	public const sbyte NO = 1;

	//チケット
	public const int TICKET_CONTINUE = 100;
	/// <summary>
	/// TICKET_CONTINUE, TICKET_STAMINA, TICKET_SOUBIBOX and TICKET_PATROL_PER_HOUR are four
	/// separate constants that share the value 100; changing one leaves the others at 100.
	/// </summary>
	public const int TICKET_STAMINA = 100;
	public const int TICKET_SOUBIBOX = 100;
	public const int TICKET_PATROL_PER_HOUR = 100;
	/// <summary>
	/// TICKET_CLOTH (5) and TICKET_GETSUGAKU_BONUS (50) are the two ticket constants that differ
	/// from the block of 100s above.
	/// </summary>
	public const int TICKET_CLOTH = 5;
	public const int TICKET_GETSUGAKU_BONUS = 50;
	public const int FRIEND_BONUS_JOIN = 50;
	public const int FRIEND_BONUS_BATTLE = 20;
	public const int FRIEND_BONUS_STAGE_CLEAR = 1;
	public const int FRIEND_POINT_INPUT_ID = 25;
	public const int FRIEND_BONUS_KAIZOU_POINT_JOIN = 10;
	public const int FRIEND_BONUS_KAIZOU_POINT_BATTLE = 5;
	public const int STAMINA_RECOVERY_SECOND = 3599;
	public const int SOUBI_BOX_ADD = 10;
	/// <summary>
	/// SAVEL_ (0 to 8, END 9), SAVES_ (0, END 1) and SAVEB_ (0 to 36, END 37) are separate slot
	/// sets of the game save, each restarting at 0, so SAVEL_MONEY and SAVEB_BRIRILIN_SERVICE are
	/// both 0.
	/// </summary>
	public const int SAVEL_MONEY = 0;
	public const int SAVEL_LAST_BOOT_TIME = 1;
	public const int SAVEL_LAST_SAVE_TIME = 2;
	public const int SAVEL_OFFSETTIME = 3;
	public const int SAVEL_LOGIN_DAY_COUNT_TOTAL = 4;
	public const int SAVEL_CREATE_TIME = 5;
	public const int SAVEL_LAST_ROULETTE_TIME = 6;
	public const int SAVEL_LAST_GETSUGAKU_BONUS_TIME = 7;
	public const int SAVEL_BATTLE_KEIKA_FRAME = 8;
	public const int SAVEL_END = 9;
	public const int SAVES_NAME = 0;
	public const int SAVES_END = 1;
	public const int SAVEB_BRIRILIN_SERVICE = 0;
	public const int SAVEB_STRTBLE = 1;
	public const int SAVEB_DELAY_EVENTS = 2;
	public const int SAVEB_HAVE_CHIPS = 3;
	public const int SAVEB_CHARAS = 4;
	public const int SAVEB_CHIP_MODELS = 5;
	public const int SAVEB_CLOTH = 6;
	public const int SAVEB_COMBINATIONS = 7;
	public const int SAVEB_COMPANY = 8;
	public const int SAVEB_COMPANY_SKILL = 9;
	public const int SAVEB_EQUIP_DATA = 10;
	public const int SAVEB_ITEMS = 11;
	public const int SAVEB_KICHI_EQUIP = 12;
	public const int SAVEB_SOZAI = 13;
	public const int SAVEB_STAGE = 14;
	public const int SAVEB_STAGE_SHOP = 15;
	public const int SAVEB_SYOUHIN = 16;
	public const int SAVEB_SYUMI = 17;
	public const int SAVEB_TEAM_BATTLE = 18;
	public const int SAVEB_TEAM_PATROL = 19;
	public const int SAVEB_ZISSEKI = 20;
	public const int SAVEB_YUUDOU_TEXT = 21;
	public const int SAVEB_FUKUBIKI = 22;
	public const int SAVEB_HUMANS = 23;
	public const int SAVEB_MAP = 24;
	public const int SAVEB_EQUIP = 25;
	public const int SAVEB_STAGE_MAP = 26;
	public const int SAVEB_BATTLE_HUMANS = 27;
	public const int SAVEB_BATTLE_RESIDENTS = 28;
	public const int SAVEB_EDIT_RESIDENTS = 29;
	public const int SAVEB_KICHI_EQUIPS = 30;
	public const int SAVEB_CURRENT_STAGE = 31;
	public const int SAVEB_STAGE_TREASURE = 32;
	public const int SAVEB_STAGE_EQUIP_REWARD = 33;
	public const int SAVEB_STAGE_SENNOU_REWARD = 34;
	public const int SAVEB_STAGE_KAIZOU_REWARD = 35;
	public const int SAVEB_BATTLE_BONUS_LOG = 36;
	/// <summary>
	/// SAVEB_END at 37 counts slots 0 to 36, which have no gap, so a new block slot goes at 37 with
	/// END raised to 38.
	/// </summary>
	public const int SAVEB_END = 37;
	public bririlin.unity.util.Property save_;

	//時間
	public const int DAY_SECOND = 18;
	public const int FRAME_TIME = 240;
	public const int ONE_DAY_WEEK = 4;
	/// <summary>
	/// CHECK_OUT_HOUR (10) is one below CHECK_IN_HOUR (11), the SAMEDAY range spans 10 to 17, and
	/// NIGHT_HOUR at 20 is later than all of them.
	/// </summary>
	public const int CHECK_IN_HOUR = 11;
	public const int CHECK_OUT_HOUR = 10;
	public const int WAKEUP_HOUR = 11;
	public const int NIGHT_HOUR = 20;
	public const int SAMEDAY_HOUR_START = 10;
	public const int SAMEDAY_HOUR_LAST = 17;

	//ポップアップ
	public const int POPUP_ASSIST = 0;
	public const int POPUP_RESEARCH = 1;
	public const int POPUP_MERCHANT = 2;
	/// <summary>
	/// The POPUP_ codes skip 3: MERCHANT is 2 and HUMAN is 4.
	/// </summary>
	public const int POPUP_HUMAN = 4;
	public const int POPUP_CHARA = 5;
	public const int POPUP_SHIPPING = 6;
	public const int POPSPEED = 8;
	public const int POPLENGTH = 44;
	/// <summary>
	/// PMSG_ (0 to 2, END 3) and PMSGINT_ (0 to 6, END 7) are two separate position sets, and each
	/// END gives the length of a record of that kind: 3 and 7.
	/// </summary>
	public const int PMSG_LAYOUT = 0;
	public const int PMSG_INTARY = 1;
	public const int PMSG_ARG = 2;
	public const int PMSG_END = 3;
	public const int PMSGINT_START = 0;
	public const int PMSGINT_ID = 1;
	public const int PMSGINT_LENGTH = 2;
	public const int PMSGINT_KEY = 3;
	public const int PMSGINT_WAIT = 4;
	public const int PMSGINT_IS_ANIMATION = 5;
	public const int PMSGINT_CHARACTER = 6;
	public const int PMSGINT_END = 7;
	/// <summary>
	/// popupMessages_, effect_, effectStageMap_, destructSmokes_, delayEvents_ and strTable_ are
	/// declared as Vector without a type argument, unlike buildEffects_ or humans_, so their
	/// element type is not stated in this declaration.
	/// </summary>
	public java.util.Vector popupMessages_;
	/// <summary>
	/// talks_ is static, so every AppData instance sees one shared array; the other arrays in this
	/// block belong to each instance separately.
	/// </summary>
	public static string[] talks_;
	public int[] newsTypes_;
	public string[] newsTitles_;
	public string[] newsTexts_;
	public data.ChipModel[] chipModels_;
	public game.Scene scene_;
	public int[] haveChipModels_;
	public bririlin.unity.ui.ResourceManager resChip_;
	/// <summary>
	/// The four RESCHIP_ constants name entries 2, 83, 84 and 86 of the chip resource; 85 has no
	/// name between KOORI and YUKEMURI.
	/// </summary>
	public const int RESCHIP_SEB_DROP_POS = 2;
	public const int RESCHIP_SEB_AHIRU = 83;
	public const int RESCHIP_SEB_KOORI = 84;
	public const int RESCHIP_SEB_YUKEMURI = 86;

	//エフェクト
	public const int EFF_EXP = 0;
	public const int EFF_MONEY = 1;
	public const int EFF_EFFECT00 = 2;
	public const int EFF_MINUS_NUM = 3;
	public const int EFF_FUKIDASHI = 4;
	public const int EFF_COM_ANIM = 5;
	public const int EFF_GAME_ANIM = 6;
	public const int EFF_DAMAGE = 7;
	public const int EFF_TREASURE_GET = 8;
	public const int EFF_SP_FUKI = 9;
	public const int EFF_NUDE = 10;
	public const int EFF_SYOUHIN_HANBAI = 11;
	public const int EFF_KAIHUKU = 12;
	public const int EFF_GUARD = 13;
	public const int EFF_DAMAGE_CRITICAL = 14;
	public const int EFF_STAGEOBJ_ANIM = 15;
	public const int EFF_STAR = 16;
	public const int EFF_BUILD = 17;
	public const int EFF_VISIT_TIME = 18;
	public const int EFF_COMBINATION = 19;
	public const int EFF_FIND_COMBINATION = 20;
	public const int EFF_FIND_CHIP_BONUS = 21;
	public const int EFF_CHIP_BONUS = 22;
	public const int EFF_SYUMI = 23;
	public const int EFF_HENSHIN = 24;
	public const int EFF_GET_OBJECT = 25;
	public const int EFF_COMBO = 26;
	/// <summary>
	/// EFF_TAIHOU004 at 27 is the last code, so a new effect code would take 28.
	/// </summary>
	public const int EFF_TAIHOU004 = 27;
	public java.util.Vector effect_;
	public java.util.Vector effectStageMap_;
	public java.util.Vector destructSmokes_;
	/// <summary>
	/// buildEffects_ holds int arrays. BUILDEFFECT_ID through BUILDEFFECT_VALUE are positions 0 to
	/// 3 within one such array, and BUILDEFFECT_END at 4 is the length each array needs.
	/// </summary>
	public java.util.Vector<int[]> buildEffects_;
	public const int BUILDEFFECT_ID = 0;
	public const int BUILDEFFECT_FRAME = 1;
	public const int BUILDEFFECT_TYPE = 2;
	public const int BUILDEFFECT_VALUE = 3;
	public const int BUILDEFFECT_END = 4;
	/// <summary>
	/// buildEffectId_ is static, so one counter is shared by every instance, unlike the
	/// per-instance buildEffects_ list.
	/// </summary>
	public static int buildEffectId_;

	//所持パラメータ
	public bririlin.unity.util.SecureLong money_;
	public bririlin.unity.util.SecureInt researchPoint_;
	public bririlin.unity.util.SecureInt friendPoint_;
	/// <summary>
	/// stamina_ and exp_ are private, so only code inside AppData, including its other partial
	/// declarations, can reach them, while staminaSecond_ and the other currency fields here are
	/// public.
	/// </summary>
	private bririlin.unity.util.SecureInt stamina_;
	public bririlin.unity.util.SecureInt staminaSecond_;
	public bririlin.unity.util.SecureInt rank_;
	private bririlin.unity.util.SecureInt exp_;
	public bool visibleRange_;
	public string[] manualTexts_;
	public data.EquipData[] equipData_;
	public data.EquipKyoukaData[] equipKyoukaData_;
	public data.EquipShinkaData[] equipShinkaData_;
	public data.EquipCMBData[] equipCMBData_;
	public data.ItemData[] itemData_;
	public java.util.Vector<game.Equip> equips_;
	public game.Equip robotEquip_;
	private int[] tmpInt4_;
	/// <summary>
	/// buildPopupFrame_ starts at 0 and buildPopupText_ at null, since neither has an initializer.
	/// </summary>
	public int buildPopupFrame_;
	public string buildPopupText_;

	//イベント
	public data.EventData[] eventData_;
	public int[] eventNum_;
	public java.util.Vector delayEvents_;
	/// <summary>
	/// EVENT_ ids are not contiguous. The first run ends at 157, with holes at 4, 20, 36, 84, 85,
	/// 93, 100, 111, 112 and 116, and then the ids jump to 201, to 400 through 405, and to 407.
	/// </summary>
	public const int EVENT_TEAMMEI_WO_NYUURYOKU_SITEKUDASAI = 0;
	public const int EVENT_HAZIMETE_HATAKE_TOUCH = 1;
	public const int EVENT_HATAKE_SPEED_UP_SETSUMEI = 2;
	public const int EVENT_HATAKE_WO_TOUCHI_SHITE_YASAI_WO_TOROU = 3;
	public const int EVENT_HAZIMETE_JUUKYO_TOUCH = 5;
	public const int EVENT_SYOUHIN_SPEED_UP_SETSUMEI = 6;
	public const int EVENT_SYOUTAI_NO_DOUNYUU = 7;
	public const int EVENT_HAZIMETE_SYOUTAI_BUTTON = 8;
	public const int EVENT_OKANE_TOUCH_SASERU = 9;
	public const int EVENT_HAZIMETE_OKANE_HIROTTA = 10;
	public const int EVENT_HUTARIME_CHARA_MAKE = 11;
	public const int EVENT_HUTARIME_CHARA_MAKE2 = 12;
	public const int EVENT_HAZIMETE_GATYA_MAE = 13;
	public const int EVENT_HAZIMETE_GATYA_ATO = 14;
	public const int EVENT_HAZIMETE_SUUTSU_KYOUKA = 15;
	public const int EVENT_HAZIMETE_KIGYOU_BAISYUU = 16;
	public const int EVENT_SENTOUGAME_SETSUMEI = 17;
	public const int EVENT_HAZIMETE_HENSHIN_OK = 18;
	public const int EVENT_HAZIMETE_WAZA_OK = 19;
	public const int EVENT_HAZIMETE_TEKI_SYUTSUGEN = 21;
	public const int EVENT_HAZIMETE_POWER_BUSOKU = 22;
	public const int EVENT_HAZIMETE_FRIEND_SYOUTAI = 23;
	public const int EVENT_HAZIMETE_KIGYOUBAISYUU_SEIKOU = 24;
	public const int EVENT_HAZIMETE_SOUBI_HENKOU = 25;
	public const int EVENT_HAZIMETE_SOUBI_HENKOU_ATO = 26;
	public const int EVENT_SENTOU_HAZIMETE_HP_HETTEKITA = 27;
	public const int EVENT_MAIN_HAZIMETE_HP_HETTEKITA = 28;
	public const int EVENT_JYAKUTEN_SETSUMEI = 29;
	public const int EVENT_HAZIMETE_TOBIDOUGU = 30;
	public const int EVENT_HAZIMETE_SORATOBU_TEKI = 31;
	public const int EVENT_HAZIMETE_GATTAI_GAUGE_TAMARU = 32;
	public const int EVENT_HAZIMETE_GATTAIWAZA_TSUKAU = 33;
	public const int EVENT_HAZIMETE_ONIKU_DETEKURU = 34;
	public const int EVENT_HAZIMETE_OKANE_DETEKURU = 35;
	public const int EVENT_HAZIMETE_TIME_CAPSUL_SETSUMEI = 37;
	public const int EVENT_HAZIMETE_AISYOU_HASSEI = 38;
	public const int EVENT_HAZIMETE_SHINKA = 39;
	public const int EVENT_YASAI_TSUKUTTEMASUKA_ = 40;
	public const int EVENT_YOUSYOKUJYOU_SETSUMEI = 41;
	public const int EVENT_SAIKUTSUJYOU_SETUMEI = 42;
	public const int EVENT_HAZIMETE_PATROL = 43;
	public const int EVENT_HAZIMETE_PATROL_IKISAKI = 44;
	public const int EVENT_HAZIMETE_PATROL_TAIIN = 45;
	public const int EVENT_HAZIMETE_TIME_CAPSUL_KANRYOU = 46;
	public const int EVENT_HAZIMETE_OTASUKE_COMMAND_HENKOU = 47;
	public const int EVENT_HAZIMETE_FRIEND_POINT_GET = 48;
	public const int EVENT_HAZIMETE_FRIEND_POINT_TAMATTA = 49;
	public const int EVENT_HAZIMETE_NORMAL_GATYA = 50;
	public const int EVENT_HAZIMETE_ZISSEKI_HIRAITA = 51;
	public const int EVENT_HAZIMETE_ZISSEKI_GAMEN_SETSUMEI = 52;
	public const int EVENT_HAZIMETE_ZISSEKI_POINT_GET = 53;
	public const int EVENT_HAZIMETE_SOUBIHIN_KAIHATSU_FRIEND_SENTAKU = 54;
	public const int EVENT_HAZIMETE_SOUBIHIN_KAIHATSU_ATO = 55;
	public const int EVENT_HAZIMETE_SOUBIHIN_KANSEI = 56;
	public const int EVENT_HAZIMETE_ROULETTE = 57;
	public const int EVENT_HAZIMETE_ROULETTE_ATO = 58;
	public const int EVENT_HAZIMETE_BATTLE_MAKETA = 59;
	public const int EVENT_HAZIMETE_KIGYOUBAISYU_MAKETA = 60;
	public const int EVENT_HAZIMETE_FRIEND_KYOURYOKU_BATTLE = 61;
	public const int EVENT_HAZIMETE_OTASUKE_COMMAND_TUKATTA = 62;
	public const int EVENT_HAZIMETE_ONIKU_TARINAI = 63;
	public const int EVENT_HAZIMETE_KYODAIKA_SHITA = 64;
	public const int EVENT_KYODAI_ROBOT_SETSUMEI = 65;
	public const int EVENT_HAZIMETE_SEMENIIKU_SENTOU_SETSUMEI = 66;
	public const int EVENT_HAZIMETE_SHISETSU_KOWASARETA = 67;
	public const int EVENT_HAZIMETE_TAIHOU_SETTI = 68;
	public const int EVENT_HAZIMETE_TAIHOU_DAMAGE_ATAETA = 69;
	public const int EVENT_HAZIMETE_ATARASHI_OTASUKE_COMMAND_HAKKEN = 70;
	public const int EVENT_HAZIMETE_RANK_UP = 71;
	public const int EVENT_HAZIMETE_YUUJYOU_POINT_GET = 72;
	public const int EVENT_SENTOU_TEAM_HUYASUTOIIYO = 73;
	public const int EVENT_PATROL_TEAM_HUYASUTOIIYO = 74;
	public const int EVENT_HAZIMETE_PATROL_KANRYOU = 75;
	public const int EVENT_HAZIMETE_SOUBIHIN_KAIHATSU_SOUBI_SENTAKU = 76;
	public const int EVENT_HAZIMETE_SOUBIHIN_KAIHATSU_MAE = 77;
	public const int EVENT_JYUUKYONO_KENCHIKU_DOUNYUU2 = 78;
	public const int EVENT_JYUUKYONO_KENCHIKU_DOUNYUU3 = 79;
	public const int EVENT_SUIT_KYOUKA_MENU2 = 80;
	public const int EVENT_SUIT_KYOUKA_MENU3 = 81;
	public const int EVENT_KIGYOU_BAISYUU_MENU2 = 82;
	public const int EVENT_KIGYOU_BAISYUU_MENU3 = 83;
	public const int EVENT_HAZIMETE_TATEMONONAI_KENCHIKU_YANE = 86;
	public const int EVENT_HAZIMETE_MICHINOUE_KENCHIKU = 87;
	public const int EVENT_HAZIMETE_TATEMONONAI_KENCHIKU_ZIMEN = 88;
	public const int EVENT_EXPL_BUILD = 89;
	public const int EVENT_HAZIMETE_HAKAI1 = 90;
	public const int EVENT_HAZIMETE_HAITIGAE = 91;
	public const int EVENT_HAZIMETE_SETTI = 92;
	public const int EVENT_KENKYUU_POINT_TARIMASEN = 94;
	public const int EVENT_ITEM_MOTTEMASEN = 95;
	public const int EVENT_TICKET_TARIMASEN = 96;
	public const int EVENT_ED_START = 97;
	public const int EVENT_ED_HIGHSCORE = 98;
	public const int EVENT_ED_LOWSCORE = 99;
	public const int EVENT_STAMINA_HERANAI_ITEM_GET = 101;
	public const int EVENT_ANATANO_KOSEIWO_ERANDEKUDASAI = 102;
	public const int EVENT_ANATANO_SYUMIWO_ERANDEKUDASAI = 103;
	public const int EVENT_SOUBIHIN_BOX_KAKUTYOU = 104;
	public const int EVENT_SAISYO_TATEMONO_KENCHIKU = 105;
	public const int EVENT_HAZIMETE_HATAKE_KENCHIKU = 106;
	public const int EVENT_ZIDOUHOJUU_ON = 107;
	public const int EVENT_ZIDOUHOJUU_SETSUMEI_KAU_MAE = 108;
	public const int EVENT_HAZIMETE_YUUJYOU_POINT_MANTAN = 109;
	public const int EVENT_ROBOT_KICHI_KANSEI = 110;
	public const int EVENT_HISYO_SOTSUGYOU = 113;
	public const int EVENT_HATAKE_KENCHIKU_SIYOU2 = 114;
	public const int EVENT_HAZIMETE_JAMAMONO_TOUCH = 115;
	public const int EVENT_OTASUKE_COMMAND_HENKOU2 = 117;
	public const int EVENT_HAZIMETE_RARE_TEKI = 118;
	public const int EVENT_HAZIMETE_SOUBI_GET = 119;
	public const int EVENT_HAZIMETE_MICHIGANAI = 120;
	public const int EVENT_HAZIMETE_FRIEND_POINT_GET2 = 121;
	public const int EVENT_MAIKAI_FRIEND_POINT_GET = 122;
	public const int EVENT_HAZIMETE_TATEMONONAI_NI_OKU_SHISETSU_GET = 123;
	public const int EVENT_HATAKE_KENCHIKU_SIYOU1 = 124;
	public const int EVENT_FRIEND_NO_IE_WO_TATEMASYOU2 = 125;
	public const int EVENT_HAZIMETE_ONAZI_GATYA = 126;
	public const int EVENT_HAZIMETE_KAIZOU_POINT_GET = 127;
	public const int EVENT_TEKINO_SENTAKU_SETSUMEI = 128;
	public const int EVENT_HAZIMETE_DAMAGE_UKERU = 129;
	public const int EVENT_STAGE_1_1_START = 130;
	public const int EVENT_FRIEND_NO_TATEMONO_KENCHIKU_SITA = 131;
	public const int EVENT_MAIKAI_WAKARE_AISATSU = 132;
	public const int EVENT_MAIKAI_WAKARE_AISATSU_MAE = 133;
	public const int EVENT_MAIKAI_FRIEND_IPPAI = 134;
	public const int EVENT_HAZIMETE_RARE_DROP = 135;
	public const int EVENT_SENTOU_TEAM_HUEMASHITA = 136;
	public const int EVENT_PATROL_TEAM_HUEMASHITA = 137;
	public const int EVENT_IWA_TEKKYO_SHIMASHITA = 138;
	public const int EVENT_HAZIMETE_COMBO = 139;
	public const int EVENT_JUUMINBOSYUU0 = 140;
	public const int EVENT_JUUMINBOSYUU1 = 141;
	public const int EVENT_JUUMINBOSYUU2 = 142;
	public const int EVENT_JUUMINBOSYUU3 = 143;
	public const int EVENT_HAZIMETE_HAZURE = 144;
	public const int EVENT_HAZIMETE_HAZURE_ROULETTE = 145;
	public const int EVENT_HAZIMETE_TIMECAPSUL_GET = 146;
	public const int EVENT_HAZIMETE_SENNOU_CHARA_SYUTSUGEN = 147;
	public const int EVENT_HAZIMETE_2TEAM_SYUTUGEKI = 148;
	public const int EVENT_HAZIMETE_TIMECAPSUL_NAKAMINAI = 149;
	public const int EVENT_HAZIMETE_BATTLETYUU_HP_ZIDOU_KAIHUKU = 150;
	public const int EVENT_HAZIMETE_TEKINO_HENSHIN_SUIT_SETUMEI = 151;
	public const int EVENT_JUUMINGA_6NIN = 152;
	public const int EVENT_FRIEND_SASOU_TAIIN_IPPAI_MAIKAI = 153;
	public const int EVENT_FRIEND_SASOU_TATEMONO_SENTAKU_MAIKAI = 154;
	public const int EVENT_HAZIMETE_ZIDOUHOJUU_GAMEN = 155;
	public const int EVENT_REVIEW_OREI = 156;
	public const int EVENT_REVIEW_MAE = 157;
	public const int EVENT_STAGE_1_2 = 201;
	/// <summary>
	/// The STAGE_CLEAR ids run 400 to 405, five for stage 1 and then STAGE_CLEAR_2_1 at 405; 406 is
	/// skipped, and EVENT_PATROL_SETSUMEI takes 407.
	/// </summary>
	public const int EVENT_STAGE_CLEAR_1_1 = 400;
	public const int EVENT_STAGE_CLEAR_1_2 = 401;
	public const int EVENT_STAGE_CLEAR_1_3 = 402;
	public const int EVENT_STAGE_CLEAR_1_4 = 403;
	public const int EVENT_STAGE_CLEAR_1_5 = 404;
	public const int EVENT_STAGE_CLEAR_2_1 = 405;
	public const int EVENT_PATROL_SETSUMEI = 407;
	public string[] eventMsgs_;

	//データテーブル
	public data.VisitAnimeData[] visitAnimeData_;
	public data.StageGroupData[] stageGroupData_;
	public data.StageData[] stageData_;
	public data.StageShopData[] stageShopData_;
	public data.SozaiData[] sozaiData_;
	public data.SyouhinData[] syouhinData_;
	public data.SkillData[] skillData_;
	public data.KoseiData[] koseiData_;
	public data.SyumiData[] syumiData_;
	public data.MapData[] mapData_;
	public data.CombinationData[] combinationData_;
	public data.ClothData[] clothData_;
	public data.VehicleData[] vehicleData_;
	public data.TeamBattleData[] teamBattleData_;
	public data.TeamPatrolData[] teamPatrolData_;
	public data.KichiEquipData[] kichiEquipData_;
	public data.CompanyData[] companyData_;
	public data.CompanySkillData[] companySkillData_;
	public data.RankData[] rankData_;
	public data.RouletteData[] rouletteData_;
	public data.TimeCapsulData[] timeCapsulData_;
	public data.FukubikiData[] fukubikiData_;
	public data.ZissekiData[] zissekiData_;
	public data.YuudouTextData[] yuudouTextData_;
	public data.NameData[] nameData_;
	public data.BattleBonusData[] battleBonusData_;
	public data.Character[] characters_;
	public java.util.Vector<game.Human> humans_;
	public static int tapjoyCounter_;
	public java.util.Vector<game.Treasure> treasures_;

	//報酬
	public java.util.Vector<int[]> reward_equip_list_;
	public const int REWARD_EQUIP_ID = 0;
	public const int REWARD_EQUIP_POINT = 1;
	public java.util.Vector<int[]> reward_sennou_list_;
	public const int REWARD_SENNOU_ID = 0;
	public const int REWARD_SENNOU_POINT = 1;
	public const int REWARD_SENNOU_ADD_KAIZOU_POINT = 50;
	public java.util.Vector<int[]> reward_kaizou_list_;
	public const int REWARD_KAIZOU_ID = 0;
	public const int REWARD_KAIZOU_POINT = 1;
	public const int REWARD_KAIZOU_ADD_KAIZOU_POINT = 1;
	/// <summary>
	/// battleBonusLog_ is an array of Vectors. Creating the array alone leaves every element null,
	/// and BATTLE_BONUS_ID, HUMAN_ID and TIME are the positions 0 to 2.
	/// </summary>
	public java.util.Vector[] battleBonusLog_;
	public const int BATTLE_BONUS_ID = 0;
	public const int BATTLE_BONUS_HUMAN_ID = 1;
	public const int BATTLE_BONUS_TIME = 2;
	public java.util.Vector<system.billing.ui.BillingItem> salesItem_;
	/// <summary>
	/// currentSaveSlot_ is static, so the selected slot is shared by all instances and is not reset
	/// when a new AppData is created.
	/// </summary>
	public static int currentSaveSlot_;
	public string[] characterSource_;
	public const int CHARA_HISYO = 0;
	public const int CHARA_HAKASE = 1;

	//バトル
	public game.StageMap stageMap_;
	public java.util.Vector<game.StageHuman> battleHumans_;
	public java.util.Vector<game.StageHuman> battleResidents_;
	/// <summary>
	/// editResidents_ is an array whose elements are Vectors of Human. It is null here, and
	/// creating the array still leaves each element null until a Vector is stored in it.
	/// </summary>
	public java.util.Vector<game.Human>[] editResidents_;
	public const int EDIT_RESIDENTS_LIMIT = 5;
	public data.KichiEquipData[] kichiEquips_;
	/// <summary>
	/// The KICHIEQUIP_ values 0 to 4 name five positions: three WAZA positions at 0 to 2,
	/// GATTAI_WAZA at 3 and ROBOT at 4.
	/// </summary>
	public const int KICHIEQUIP_WAZA0 = 0;
	public const int KICHIEQUIP_WAZA1 = 1;
	public const int KICHIEQUIP_WAZA2 = 2;
	public const int KICHIEQUIP_GATTAI_WAZA = 3;
	public const int KICHIEQUIP_ROBOT = 4;
	public data.StageData currentStage_;
	public bool confirmLose_;
	/// <summary>
	/// ticketHistory_ holds long arrays. TICKET_HISTORY_MAX_NUM (50) and
	/// TICKET_PURCHASE_HISTORY_MAX_DISPLAY_NUM (7), near the end of the class, give two different
	/// limits.
	/// </summary>
	public java.util.Vector<long[]> ticketHistory_;

	//経路探索ノード
	public const int NODE_COST = 0;
	public const int NODE_HCOST = 1;
	public const int NODE_X = 2;
	public const int NODE_Y = 3;
	public const int NODE_FROM_X = 4;
	public const int NODE_FROM_Y = 5;
	public const int NODE_FIX = 6;
	public const int NODE_QUEUE = 7;
	public const int NODE_END = 8;

	//ウィンドウサイズ
	public const int WINDOW1_WIDTH = 224;
	public const int WINDOW1_HEIGHT = 200;
	public const int WINDOW2_WIDTH = 224;
	public const int WINDOW2_HEIGHT = 174;
	public const int WINDOW3_WIDTH = 224;
	public const int WINDOW3_HEIGHT = 205;
	public const int WINDOW4_WIDTH = 218;
	public const int WINDOW4_HEIGHT = 186;
	public const int WINDOW5_WIDTH = 218;
	public const int WINDOW5_HEIGHT = 154;
	public const int WINDOW6_WIDTH = 224;
	public const int WINDOW6_HEIGHT = 174;
	public const int WINDOW7_WIDTH = 224;
	public const int WINDOW7_HEIGHT = 174;
	public const int WINDOW8_WIDTH = 224;
	public const int WINDOW8_HEIGHT = 174;
	public const int WINDOW9_WIDTH = 224;
	public const int WINDOW9_HEIGHT = 174;
	public const int WINDOW10_WIDTH = 214;
	public const int WINDOW10_HEIGHT = 118;
	public const int WINDOW11_WIDTH = 224;
	public const int WINDOW11_HEIGHT = 174;
	/// <summary>
	/// No WINDOW12 pair is defined; the numbering goes from WINDOW11 straight to WINDOW13.
	/// </summary>
	public const int WINDOW13_WIDTH = 224;
	public const int WINDOW13_HEIGHT = 174;
	public const int WINDOW14_WIDTH = 224;
	public const int WINDOW14_HEIGHT = 174;
	public const int WINDOW15_WIDTH = 224;
	public const int WINDOW15_HEIGHT = 174;
	public const int WINDOW16_WIDTH = 224;
	public const int WINDOW16_HEIGHT = 174;
	public const int WINDOW17_WIDTH = 224;
	public const int WINDOW17_HEIGHT = 174;
	public const int WINDOW18_WIDTH = 224;
	public const int WINDOW18_HEIGHT = 174;
	public const int WINDOW19_WIDTH = 224;
	public const int WINDOW19_HEIGHT = 174;
	public const int WINDOW20_WIDTH = 224;
	public const int WINDOW20_HEIGHT = 174;
	public const int WINDOW21_WIDTH = 224;
	public const int WINDOW21_HEIGHT = 189;
	public const int WINDOW22_WIDTH = 224;
	public const int WINDOW22_HEIGHT = 174;
	public const int WINDOW23_WIDTH = 224;
	public const int WINDOW23_HEIGHT = 174;
	public const int WINDOW24_WIDTH = 224;
	public const int WINDOW24_HEIGHT = 174;
	public const int WINDOW25_WIDTH = 224;
	public const int WINDOW25_HEIGHT = 191;
	public const int WINDOW26_WIDTH = 224;
	public const int WINDOW26_HEIGHT = 174;
	public const int WINDOW27_WIDTH = 224;
	public const int WINDOW27_HEIGHT = 174;
	public const int WINDOW28_WIDTH = 224;
	public const int WINDOW28_HEIGHT = 174;
	public const int WINDOW29_WIDTH = 224;
	public const int WINDOW29_HEIGHT = 192;
	public const int WINDOW30_WIDTH = 224;
	public const int WINDOW30_HEIGHT = 174;
	public const int WINDOW31_WIDTH = 224;
	public const int WINDOW31_HEIGHT = 174;
	public const int WINDOW32_WIDTH = 224;
	public const int WINDOW32_HEIGHT = 174;
	public const int WINDOW33_WIDTH = 224;
	public const int WINDOW33_HEIGHT = 174;
	public const int WINDOW34_WIDTH = 224;
	public const int WINDOW34_HEIGHT = 174;
	public const int WINDOW35_WIDTH = 224;
	public const int WINDOW35_HEIGHT = 195;
	public const int WINDOW36_WIDTH = 224;
	public const int WINDOW36_HEIGHT = 191;
	public const int WINDOW37_WIDTH = 224;
	public const int WINDOW37_HEIGHT = 174;
	public const int WINDOW38_WIDTH = 224;
	public const int WINDOW38_HEIGHT = 174;
	public const int WINDOW39_WIDTH = 224;
	public const int WINDOW39_HEIGHT = 174;
	public const int WINDOW40_WIDTH = 224;
	public const int WINDOW40_HEIGHT = 174;
	public const int WINDOW41_WIDTH = 224;
	public const int WINDOW41_HEIGHT = 174;
	public const int WINDOW42_WIDTH = 224;
	public const int WINDOW42_HEIGHT = 174;
	public const int WINDOW43_WIDTH = 224;
	public const int WINDOW43_HEIGHT = 174;
	public const int WINDOW44_WIDTH = 210;
	public const int WINDOW44_HEIGHT = 143;
	public const int WINDOW45_WIDTH = 224;
	public const int WINDOW45_HEIGHT = 195;
	public const int WINDOW46_WIDTH = 224;
	public const int WINDOW46_HEIGHT = 174;
	public const int WINDOW47_WIDTH = 224;
	public const int WINDOW47_HEIGHT = 174;
	public const int WINDOW48_WIDTH = 224;
	public const int WINDOW48_HEIGHT = 174;
	public const int WINDOW49_WIDTH = 224;
	public const int WINDOW49_HEIGHT = 174;
	public const int WINDOW50_WIDTH = 224;
	public const int WINDOW50_HEIGHT = 174;
	public const int WINDOW51_WIDTH = 224;
	public const int WINDOW51_HEIGHT = 174;
	public const int WINDOW52_WIDTH = 224;
	public const int WINDOW52_HEIGHT = 174;
	public const int WINDOW53_WIDTH = 224;
	public const int WINDOW53_HEIGHT = 174;
	public const int WINDOW54_WIDTH = 224;
	public const int WINDOW54_HEIGHT = 174;
	public const int WINDOW55_WIDTH = 224;
	public const int WINDOW55_HEIGHT = 174;
	public const int WINDOW56_WIDTH = 224;
	public const int WINDOW56_HEIGHT = 174;
	public const int WINDOW57_WIDTH = 224;
	public const int WINDOW57_HEIGHT = 174;
	public const int WINDOW58_WIDTH = 224;
	public const int WINDOW58_HEIGHT = 174;
	/// <summary>
	/// WINDOW59 is the only size here whose width, 174, is smaller than its height, 186.
	/// </summary>
	public const int WINDOW59_WIDTH = 174;
	public const int WINDOW59_HEIGHT = 186;
	public const int WINDOW60_WIDTH = 224;
	public const int WINDOW60_HEIGHT = 192;
	public const int WINDOW61_WIDTH = 224;
	public const int WINDOW61_HEIGHT = 174;
	public const int WINDOW62_WIDTH = 224;
	public const int WINDOW62_HEIGHT = 174;
	public const int WINDOW63_WIDTH = 224;
	public const int WINDOW63_HEIGHT = 174;
	public const int WINDOW64_WIDTH = 224;
	public const int WINDOW64_HEIGHT = 197;
	public const int WINDOW65_WIDTH = 224;
	public const int WINDOW65_HEIGHT = 174;
	public const int WINDOW66_WIDTH = 224;
	public const int WINDOW66_HEIGHT = 174;
	public const int WINDOW67_WIDTH = 224;
	public const int WINDOW67_HEIGHT = 174;
	public const int WINDOW68_WIDTH = 224;
	public const int WINDOW68_HEIGHT = 195;
	public const int WINDOW69_WIDTH = 224;
	public const int WINDOW69_HEIGHT = 163;
	public const int WINDOW70_WIDTH = 224;
	public const int WINDOW70_HEIGHT = 174;
	public const int WINDOW71_WIDTH = 224;
	public const int WINDOW71_HEIGHT = 174;
	public const int WINDOW72_WIDTH = 176;
	public const int WINDOW72_HEIGHT = 90;
	public const int WINDOW73_WIDTH = 224;
	public const int WINDOW73_HEIGHT = 177;
	public const int WINDOW74_WIDTH = 224;
	public const int WINDOW74_HEIGHT = 174;
	public const int WINDOW75_WIDTH = 224;
	public const int WINDOW75_HEIGHT = 174;
	public const int WINDOW76_WIDTH = 224;
	public const int WINDOW76_HEIGHT = 140;
	public const int WINDOW77_WIDTH = 224;
	public const int WINDOW77_HEIGHT = 174;
	public const int WINDOW78_WIDTH = 224;
	public const int WINDOW78_HEIGHT = 192;
	public const int WINDOW79_WIDTH = 224;
	public const int WINDOW79_HEIGHT = 174;
	/// <summary>
	/// WINDOW80, at 234, is the widest window here; WINDOW81 to WINDOW85 use 222 or 232.
	/// </summary>
	public const int WINDOW80_WIDTH = 234;
	public const int WINDOW80_HEIGHT = 136;
	public const int WINDOW81_WIDTH = 222;
	public const int WINDOW81_HEIGHT = 172;
	public const int WINDOW82_WIDTH = 222;
	public const int WINDOW82_HEIGHT = 172;
	public const int WINDOW83_WIDTH = 232;
	public const int WINDOW83_HEIGHT = 172;
	public const int WINDOW84_WIDTH = 232;
	public const int WINDOW84_HEIGHT = 172;
	public const int WINDOW85_WIDTH = 232;
	public const int WINDOW85_HEIGHT = 210;

	//季節
	public const int SEASON_SPRING = 0;
	public const int SEASON_SUMMER = 1;
	public const int SEASON_AUTUMN = 2;
	public const int SEASON_WINTER = 3;
	public const int SEASON_END = 4;

	//上限値
	public const int MAX_CHIP_PARAM = 999;
	public const int MAX_CHIP_PRICE = 999999;
	public const int MAX_GROUND_POWER = 100;
	public const int MAX_CHARA_PARAM = 99999;
	public const int MAX_FRIEND_POINT = 9999;
	public const int MAX_TICKET = 99999;
	public const int IOS_BATTLE_TEAM_ADD_RANK = 20;
	public const int IOS_PATROL_TEAM_ADD_RANK = 50;
	public string platform_;
	public bool alphaRectPossible_;
	public const int ENDING_YEAR = 16;
	public const int QUEUE_DISTANCE = 2;
	public const int ERASE_NEW_WAIT = 40;
	public java.util.Vector strTable_;
	public int saveLine_;
	public int loadLine_;
	/// <summary>
	/// The _tmp_ fields are private with no initializer, so the lists start null and the counts
	/// start at 0.
	/// </summary>
	private java.util.Vector<game.Building> _tmp_build_list;
	private java.util.Vector<game.Human> _tmp_friend_list;
	private java.util.Vector<data.CompanyData> _tmp_kogaisya_list;
	private int _tmp_chip_find_num;
	private int _tmp_item_find_num;
	private int _tmp_suit_num;
	private int _tmp_soubi_kaihatsu_ok_num;
	private int _tmp_resident_friend_num;
	private int _tmp_resident_num;
	private int _tmp_youbi;


	//共通定数
	private int[] playSeFinal_table;
	/// <summary>
	/// SENDSTATE_ has two states, WAIT at 0 and CONNECTING at 1. sendState_ below starts at 0, so a
	/// new instance begins in WAIT.
	/// </summary>
	private const int SENDSTATE_WAIT = 0;					//なにも送信していない
	private const int SENDSTATE_CONNECTING = 1;					//送信中
	/// <summary>
	/// transformTopView_tmp and transformIsometricView_tmp are explicitly null. Indexing either
	/// before an array is assigned throws a NullReferenceException.
	/// </summary>
	private int[] transformTopView_tmp = null;
	private int[] transformIsometricView_tmp = null;
	/// <summary>
	/// sendState_ has no access modifier, so it is private to AppData.
	/// </summary>
	int sendState_ = 0;									//サーバーとの送信状態

	/// <summary>
	/// crossPoint2Tmp_ is a jagged array: once the outer array is created, each inner array is
	/// still null until it is assigned separately.
	/// </summary>
	private int[] crossPointTmp_;
	private int[][] crossPoint2Tmp_;

	//月額ボーナス報酬数
	public const int GETSUGAKU_FRIEND_COST_BONUS = 25;//フレンドポイント増加数
	public const int GETSUGAKU_RESEARCH_POINT_BONUS = 25;//研究点増加数
	public const int GETSUGAKU_MONEY_BONUS = 2500;//お金増加数
	/// <summary>
	/// _research_point_sub_temp and _friend_point_sub_temp are private and initialized to 0 with
	/// each instance.
	/// </summary>
	private int _research_point_sub_temp = 0;
	private int _friend_point_sub_temp = 0;

	private int[] getOrderPosition_tmp;
	private int[] _command_rect;

	/// <summary>
	/// FUKI_SKILL has no access modifier, so it is private to AppData.
	/// </summary>
	const int FUKI_SKILL = 37;
	/// <summary>
	/// These three dictionaries keyed by FUKI are created empty with each instance, and nothing
	/// here keeps their keys in step, so a key in one may be missing from another. The indexer
	/// throws KeyNotFoundException for a missing key, while TryGetValue returns false.
	/// </summary>
	public Dictionary<FUKI, string> TextFukidashi_ = new Dictionary<FUKI, string>();
	public Dictionary<FUKI, bool> isFukidashiRed_ = new Dictionary<FUKI, bool>();
	public Dictionary<FUKI, bool> isFukidashiNotBalloon = new Dictionary<FUKI, bool>();

	private int[] getEvenlyDivisionArea_tmp_;


	/****************************************
	 ゲームオブジェクトリスト
	 ****************************************/
	//ゲームオブジェクトの種類
	public const int GOBJTYPE_FUKIDASHI = 0;	// 人間以外
	/// <summary>
	/// The GOBJTYPE_ codes run 0 to 30 without a gap.
	/// </summary>
	public const int GOBJTYPE_HUMAN = 1;	// 人間
	public const int GOBJTYPE_MAPCHIP = 2;	// 地形
	public const int GOBJTYPE_GAME = 3;	//ゲーム
	public const int GOBJTYPE_COM = 4;	//コモン
	public const int GOBJTYPE_LANTERN = 5;	//ランタン
	public const int GOBJTYPE_PARAMETER_UP = 6;	//パラメータあっぷ
	public const int GOBJTYPE_RESEARCH = 7;	//研究点
	public const int GOBJTYPE_CONSTRUCT_MODEL = 8;	// 建物
	public const int GOBJTYPE_NO_CLIP_MAPCHIP = 9;	// 地形
	public const int GOBJTYPE_GAUGE = 10;	// ゲージ
	public const int GOBJTYPE_MAPCHIP_HIGHLIGHT = 11;	// 地形（ハイライト）
	public const int GOBJTYPE_VEHICLE = 12;
	public const int GOBJTYPE_TIME = 13;
	public const int GOBJTYPE_USE_BUILDING = 14;
	public const int GOBJTYPE_BG = 15;
	public const int GOBJTYPE_STAGE_HUMAN = 16;
	public const int GOBJTYPE_SOZAI = 17;
	public const int GOBJTYPE_SHADOW = 18;

	/// <summary>
	/// GOBJTYPE_NUM (19) is a type code in the middle of the list, not a count of types; the
	/// highest code is GOBJTYPE_CHIP_BG at 30.
	/// </summary>
	public const int GOBJTYPE_NUM = 19;	// 数字

	public const int GOBJTYPE_STAGE_OBJ = 20;

	public const int GOBJTYPE_CHIPMODEL = 21;	// チップ配置一括描画

	public const int GOBJTYPE_GAUGE_KYODAIKA = 22;	//巨大化ゲージ

	public const int GOBJTYPE_TIME_ATO = 23;
	public const int GOBJTYPE_VEHICLE_SHADOW = 24;

	public const int GOBJTYPE_CHARACTER = 25;

	public const int GOBJTYPE_STAGE_TAIHOU = 26;
	public const int GOBJTYPE_MAPCHIP_SCALE = 27;	// 地形（サイズ変更可能）


	public const int GOBJTYPE_POWER_GAUGE = 28;	// ゲージ

	public const int GOBJTYPE_GAUGE_STAGE = 29;	// ゲージ（バトル用新規作成）

	public const int GOBJTYPE_CHIP_BG = 30;

	/// <summary>
	/// 0x7fffffff sets bits 0 to 30, every bit of an int except the sign bit. The largest GOBJTYPE_
	/// here is 30, so 1 &lt;&lt; type for any defined type falls inside this mask.
	/// </summary>
	public const int GOBJTYPEBITS_ALL = 0x7fffffff;	//全描画
	//インデックスの定義（共通部分）
	public const int GOBJP_TYPE = 0;	//種類
	/// <summary>
	/// Each GOBJP_ index is the one above plus 1, so TYPE is 0, SCALE is 14 and END is 15, the
	/// length of one object record. Inserting a field in the middle shifts every later index, and a
	/// record built with the old numbers no longer lines up.
	/// </summary>
	public const int GOBJP_ID = GOBJP_TYPE + 1;	//ID
	public const int GOBJP_DEPTH = GOBJP_ID + 1;	//数字の大きい方が遠い
	public const int GOBJP_SEB = GOBJP_DEPTH + 1;
	public const int GOBJP_FRAME = GOBJP_SEB + 1;
	public const int GOBJP_X = GOBJP_FRAME + 1;
	public const int GOBJP_Y = GOBJP_X + 1;
	public const int GOBJP_SX = GOBJP_Y + 1;
	public const int GOBJP_SY = GOBJP_SX + 1;
	public const int GOBJP_TX = GOBJP_SY + 1;
	public const int GOBJP_TY = GOBJP_TX + 1;
	public const int GOBJP_FLAG = GOBJP_TY + 1;
	public const int GOBJP_LAYER = GOBJP_FLAG + 1;
	public const int GOBJP_ALPHA = GOBJP_LAYER + 1;//透明度
	public const int GOBJP_SCALE = GOBJP_ALPHA + 1;
	public const int GOBJP_END = GOBJP_SCALE + 1;

	private int[] gameObjectSize_;	//アドレス0にゲームオブジェクトの総数が入ります

									//描画専用構造体　キャストが面倒な為にXY座標・転送情報など色々ごっちゃになっていますが、ご容赦下さい
	private int[][][] gameObjects_;


	public const int ZSCALE = 100;//Z方向を見栄え良く動かすための"圧縮率"
	/// <summary>
	/// There are five ZLIST_ codes, 0 to 4, and ZLIST_END at 5 is their count.
	/// </summary>
	public const int ZLIST_NORMAL = 0;
	public const int ZLIST_OFFSCREEN = 1;
	public const int ZLIST_TOP = 2;
	public const int ZLIST_STAGE = 3;
	public const int ZLIST_BUILDING = 4;
	public const int ZLIST_END = 5;

	//ゲームオブジェクトの描画フラグ
	public const int GOBJFLAG_CLIP_RIGHT = 0x01;	//地形クリップ関係(右)
	public const int GOBJFLAG_CLIP_LEFT = 0x02;	//地形クリップ関係(左)	
	public const int GOBJFLAG_CLIP_RIGHT2 = 0x04;	//地形クリップ関係(右)：指示キャラクタ用
	public const int GOBJFLAG_CLIP_LEFT2 = 0x08;	//地形クリップ関係(左)	：指示キャラクタ用

	/// <summary>
	/// DARK at 0x10 lies between CLIP_LEFT2 at 0x08 and CLIP_RIGHT3 at 0x20, so the clip flags do
	/// not occupy one contiguous range of bits.
	/// </summary>
	public const int GOBJFLAG_DARK = 0x10;	//地形暗転
	public const int GOBJFLAG_CLIP_RIGHT3 = 0x20;	//地形クリップ関係(右)

	public bool chip_only_ = false;//テスト用　書き換え注意！

	/// <summary>
	/// _zsort_tmp_buffer_size starts at 0 and _zsort_tmp_buffer at null, so the two agree before
	/// any buffer exists; they must be updated together when the buffer changes.
	/// </summary>
	private int _zsort_tmp_buffer_size = 0;
	private int[][] _zsort_tmp_buffer = null;
	/// <summary>
	/// _ZSORT_CNT, and the _SQRT_CNT_NOT_HIT and _SQRT_CNT counters below it, are public static
	/// ints starting at 0, so every instance adds to the same totals.
	/// </summary>
	public static int _ZSORT_CNT = 0;


	public static int _SQRT_CNT_NOT_HIT = 0;
	public static int _SQRT_CNT = 0;

	/// <summary>
	/// _sqrt is a static float array left null; once assigned, every instance shares that one
	/// table.
	/// </summary>
	public static float[] _sqrt = null;

	/// <summary>
	/// drawCounter_ is a public per-instance int starting at 0.
	/// </summary>
	public int drawCounter_ = 0;

	#region getColor用


	/// <summary>
	/// _hsv is allocated per instance with three elements, all 0.0f at the start.
	/// </summary>
	float[] _hsv = new float[3];

	#endregion



	/****************************************
	 描画用定数
	 ****************************************/

	//描画レイヤー
	public const int LAY_SHADOW = 0;
	/// <summary>
	/// The LAY_ numbers skip 4: FOOT is 3 and BODY is 5. ICON_KOTEI_TEMAE at 13 is the highest.
	/// </summary>
	public const int LAY_ICON_OKU = 1;
	public const int LAY_ICON_KOTEI_OKU = 2;
	public const int LAY_FOOT = 3;
	public const int LAY_BODY = 5;
	public const int LAY_HEAD = 6;
	public const int LAY_EYE = 7;
	public const int LAY_MOUTH = 8;
	public const int LAY_HAIR = 9;
	public const int LAY_ACCESSORY = 10;
	public const int LAY_HAND = 11;
	public const int LAY_ICON_TEMAE = 12;
	public const int LAY_ICON_KOTEI_TEMAE = 13;

	/// <summary>
	/// GAUGE01_ and GAUGE02_ reuse 0 to 2 for ORANGE, GREEN and BLUE; they are separate names with
	/// equal values.
	/// </summary>
	public const int GAUGE01_ORANGE = 0;
	public const int GAUGE01_GREEN = 1;
	public const int GAUGE01_BLUE = 2;
	public const int GAUGE02_ORANGE = 0;
	public const int GAUGE02_GREEN = 1;
	public const int GAUGE02_BLUE = 2;


	//RESCOM_SEB_ICON00
	public const int ICON00_RESEARCH = 0;	//研究点

	//RESSTAGEOBJ_SEB_EFFECT_SKILL
	public const int EFFECT00_MAX_FRAME = 12;


	/// <summary>
	/// EFFECTFLAG_ALL has the same value as GOBJTYPEBITS_ALL, 0x7fffffff, with every bit set except
	/// the sign bit.
	/// </summary>
	public const int EFFECTFLAG_ALL = 0x7fffffff;	//全切替


	/// <summary>
	/// imgTemporary_, graTemporary_ and bakTemporary_ are private and explicitly null.
	/// </summary>
	private bririlin.unity.ui.Image imgTemporary_ = null;
	private bririlin.unity.ui.Graphics graTemporary_ = null;
	private bririlin.unity.ui.Graphics bakTemporary_ = null;
	public const int FILL_MARGIN_W = 4;
	public const int FILL_MARGIN_H = 1;

	#region 	//追加

	/// <summary>
	/// loginAddBonus_ starts false with each instance.
	/// </summary>
	public bool loginAddBonus_ = false;
	public const int LOGIN_BONUS_MAX = 100;

	/******************************
	 * ゲーム管理
	 ******************************/

	public long gameStartMillSecond_ = 0;//ゲーム開始時間[ミリ秒]


	/// <summary>
	/// oldSecond_ and currentSecond_ have no modifier, so they are private, and both start at 0.
	/// gameStartMillSecond_ above is in milliseconds by its comment, while these two are named in
	/// seconds, so comparing them needs a factor of 1000.
	/// </summary>
	long oldSecond_ = 0;
	long currentSecond_ = 0;

	/// <summary>
	/// delayForms_ is created empty with each instance, unlike most Vector fields here, which stay
	/// null until assigned.
	/// </summary>
	public Vector<SubForm> delayForms_ = new Vector<SubForm>();

	public const int COST_ONIKU = 15;


	/// <summary>
	/// MENU_W and MENU_H are equal at 35; STATUS_W below is 92.
	/// </summary>
	public const int MENU_W = 35;//メニュー横
	public const int MENU_H = 35;//メニュー縦
	public int syoutaiEffect_ = 0; //画面切替エフェクト途中で入力制限をかけたい時用



	/****************************************
	 		ソフトメニューの新着表示
	 ****************************************/
	static bool soft_menu_new_chip_ = false;
	/// <summary>
	/// The soft_menu_new_ flags have no modifier, so they are private; they are also static, so one
	/// set is shared by all instances, and each starts false.
	/// </summary>
	static bool soft_menu_new_human_ = false;
	static bool soft_menu_new_stage_ = false;
	static bool soft_menu_new_item_ = false;
	static bool soft_menu_new_kenkyu_ = false;
	static bool soft_menu_new_sonota_ = false;
	#endregion


	/// <summary>
	/// _srectIndex is private static and starts at 0, shared across instances.
	/// </summary>
	private static int _srectIndex = 0;
	private int _draw_top_frame = 0;

	//Touch時用プロパティ
	public const int STATUS_W = 92;//ステータス横


	/// <summary>
	/// lineup_ is public static and starts false, so one value is shared by all instances.
	/// </summary>
	public static bool lineup_ = false;
	public const int TICKET_HISTORY_MAX_NUM = 50;
	/// <summary>
	/// The display limit of 7 is smaller than the stored limit TICKET_HISTORY_MAX_NUM of 50, so a
	/// full history holds more entries than one view shows.
	/// </summary>
	public const int TICKET_PURCHASE_HISTORY_MAX_DISPLAY_NUM = 7;


	#region レビュー対応
	public const string PACKAGE_NAME_KAIROCLUB = "net.welmelia.android.kairoclub";
	#endregion


	/// <summary>
	/// _effAutoSave is a public per-instance int starting at 0.
	/// </summary>
	public int _effAutoSave = 0;
	/// <summary>
	/// _effClockReceiver is private static with no initializer, so it starts at 0;
	/// enableClockReceiver_ below is public static and starts false.
	/// </summary>
	private static int _effClockReceiver;

	public static bool enableClockReceiver_;

	/// <summary>
	/// getCalendar_result is static and created once with five ints, so it is a single shared
	/// array. Anything stored in it is visible to all instances and is replaced by the next write.
	/// </summary>
	static int[] getCalendar_result = new int[5];


	//threadクラス用のスレッド
	public java.lang.JThread resumeThread_;
}
}
