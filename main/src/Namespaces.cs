// Names the AppData files import or use that no type of their own supplies.
// AppData.Boxes.cs names FormManager without importing bririlin.unity.form.
global using FormManager = bririlin.unity.form.FormManager;

namespace util { }
namespace sound { }
namespace system.coin.ui { }
namespace bririlin.common.lang { }
namespace bririlin.unity.gles { }
namespace bririlin.unity.res { }
namespace bririlin.unity.sound { }
