// AppData.Load.cs names YuudouTextData without importing data.
global using YuudouTextData = data.YuudouTextData;

namespace data
{
	/// <summary>
	/// A guidance text; finishTermScript_ is the condition that ends it. Only state_ is saved.
	/// </summary>
	public class YuudouTextData : StateData
	{
		public string finishTermScript_;
	}
}
