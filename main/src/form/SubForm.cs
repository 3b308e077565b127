using bririlin.unity.form;

namespace form
{
	/**
	 * 町の上に開く画面 (type_ says which: 72, 76 end of patrol ...)
	 */
	public class SubForm : FormBase
	{
		public const int ID = main.AppData.FORMID_SUB;

		public int type_;
		/** type_ ごとの値 (76: the patrol team) */
		public int value1_ = 0;

		public SubForm(int type) : base(ID)
		{
			type_ = type;
		}
	}
}
