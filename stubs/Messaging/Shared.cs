// Stand-in for Shared.Messaging.Standard (not served): small helpers, and the namespaces the program imports.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Shared
{
    public static class DateTimeSelector
    {
        public static void msg_mirilor(string text)
        {
            MessageBox.Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}

namespace Shared.Messaging.Standard.Extentions
{
    public static class ShamsiDateExtensions
    {
        /// <summary>Solar Hijri date and time, "yyyy/MM/dd HH:mm:ss".</summary>
        public static string ToShamsi(this DateTime d)
        {
            var pc = new PersianCalendar();
            return $"{pc.GetYear(d):0000}/{pc.GetMonth(d):00}/{pc.GetDayOfMonth(d):00} {d:HH:mm:ss}";
        }
    }
}

namespace Shared.Class { internal static class NamespacePlaceholder { } }
namespace Shared.Helpers { internal static class NamespacePlaceholder { } }
namespace Shared.Logs { internal static class NamespacePlaceholder { } }
namespace Shared.Hub.MellemexBroker.Models { internal static class NamespacePlaceholder { } }
namespace Shared.PosInterface.SalePos.SaleFactor { internal static class NamespacePlaceholder { } }
namespace Shared.Contracts.Finance.dto.rpt_moien.rpt_mandeh_forosh { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Core { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Core.Medium { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.DTO.Request { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.DTO.Response { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Events.Commands { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Abstractions.Models { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Models { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Contracts { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Contracts.Commands { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Contracts.Responses.Sanad { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Interfaces { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Standard.API { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Standard.EnitityInterfaces { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Standard.Exceptions { internal static class NamespacePlaceholder { } }
namespace Shared.Messaging.Standard.Tasnim.SmsService { internal static class NamespacePlaceholder { } }
