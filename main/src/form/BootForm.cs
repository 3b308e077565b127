/*
 * Boot screen form, built on FormBase with the boot form id.
 */
using bririlin.unity.form;

namespace form
{
	/**
	 * 起動画面
	 */
	public class BootForm : FormBase
	{
		public const int ID = main.AppData.FORMID_BOOT;

		public BootForm() : base(ID)
		{
		}
	}
}
