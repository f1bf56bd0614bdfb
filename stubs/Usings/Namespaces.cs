// The namespaces of outside libraries (and one of the program's own) that the program's files name
// in a using directive without taking any type from them: declared empty here, compiled into
// WELSATRA, so that those directives resolve. No library code stands behind them.
namespace BehComponents { }
namespace MRG.Controls.UI { }
namespace Microsoft.SqlServer.Management.Common { }
namespace Microsoft.SqlServer.Management.Smo { }
namespace Stimulsoft.Base { }
namespace Stimulsoft.Report.Units { }
namespace Telerik.WinControls.UI.Docking { }
namespace Telerik.WinControls.Enumerations { }
namespace Telerik.WinControls.Styles { }
namespace Telerik.WinControls.Layouts { }
namespace WELSATRA.Designer { }
