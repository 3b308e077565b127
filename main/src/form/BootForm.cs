using bririlin.unity.form;

namespace form
{
	/**
	 * 起動画面
	 */
	public class BootForm : FormBase
	{
		public const int ID = 0;

		public BootForm() : base(ID)
		{
		}
	}
}
