using bririlin.unity.form;

namespace form
{
	/**
	 * タイトル画面
	 */
	public class TitleForm : FormBase
	{
		public const int ID = 1;

		public TitleForm() : base(ID)
		{
		}
	}
}
