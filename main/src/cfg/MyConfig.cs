namespace cfg
{
	/**
	 * ゲームの設定
	 */
	public class MyConfig
	{
		/** 画面撮影用 (the stage screen is wider than not_capture_width_) */
		public static bool IS_CAPTURE = false;
	}
}
