// Stand-in for namespaces of Mastercam's NET-Hook API (NETHook3_0.dll) that CNC Report+ names in usings
// but takes nothing from: one placeholder type each.
namespace Mastercam.Math.Geometry { internal class Placeholder { } }
namespace Mastercam.Support.UI.Controls { internal class Placeholder { } }
namespace Mastercam.Database.Clr { internal class Placeholder { } }
namespace Mastercam.Database.Interop { internal class Placeholder { } }
namespace Mastercam.Drawing { internal class Placeholder { } }
namespace Mastercam.Drawing.Entities { internal class Placeholder { } }
namespace Mastercam.GeometryUtility.Primitives { internal class Placeholder { } }
namespace Mastercam.MastercamGraphics.WPF.Types { internal class Placeholder { } }
namespace Mastercam.Operations { internal class Placeholder { } }
namespace Mastercam.PostProcessor { internal class Placeholder { } }
namespace Mastercam.opdefine { internal class Placeholder { } }
