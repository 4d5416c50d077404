// Stand-in for Stimulsoft Reports.Net (not served): namespaces the program names in `using` lines
// but takes no type from; each holds one internal marker so the namespace exists.
namespace Stimulsoft.Base
{
    internal static class StiBaseMarker { }
}

namespace Stimulsoft.Base.Drawing
{
    internal static class StiDrawingMarker { }
}

namespace Stimulsoft.Base.Localization
{
    internal static class StiLocalizationMarker { }
}

namespace Stimulsoft.Base.Json.Linq
{
    internal static class StiJsonLinqMarker { }
}

namespace Stimulsoft.Report.Gauge.Helpers
{
    internal static class StiGaugeHelpersMarker { }
}
