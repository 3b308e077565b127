/*
 * Stage (battle) screen form: keeps a camera in dots and the target, and passes the stage form id
 * to FormBase.
 */
using bririlin.unity.form;

namespace form
{
	/**
	 * ステージ(バトル)画面
	 */
	public class StageForm : FormBase
	{
		public const int ID = main.AppData.FORMID_STAGE;

		/** 撮影用でない時の画面幅 */
		public static int not_capture_width_ = surface.GameView.DEFAULT_WIDTH;

		/** カメラ (左上のドット座標) */
		public int camX_ = 0;
		public int camY_ = 0;
		/** 狙う相手 */
		public int target_ = 0;

		public StageForm() : base(ID)
		{
		}
	}
}
