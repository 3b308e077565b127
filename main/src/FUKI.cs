namespace main
{
	/**
	 * 吹き出しの種類 (values 0-55; AppData.TextFukidashi_ holds each one's text)
	 */
	public enum FUKI
	{
		SYOUHIN = 0,	// 商品ができた
	}
}
