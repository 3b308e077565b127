/*
 * Title screen form, built on FormBase with the title form id.
 */
using bririlin.unity.form;

namespace form
{
	/**
	 * タイトル画面
	 */
	public class TitleForm : FormBase
	{
		public const int ID = main.AppData.FORMID_TITLE;

		public TitleForm() : base(ID)
		{
		}
	}
}
