// Stand-in for Telerik UI for WinForms (not served): grid localization, zip extraction, and the namespaces the program names.
using System.ComponentModel;
using System.Text;

namespace Telerik.WinControls.UI.Localization
{
    public static class RadGridStringId
    {
        public const string NoDataText = "NoDataText";
    }

    /// <summary>Gives the grid its texts; a program sets its own provider as CurrentProvider.</summary>
    public class RadGridLocalizationProvider
    {
        static RadGridLocalizationProvider current = new RadGridLocalizationProvider();
        public static RadGridLocalizationProvider CurrentProvider { get => current; set => current = value ?? new RadGridLocalizationProvider(); }
        public virtual string GetLocalizedString(string id) => id == RadGridStringId.NoDataText ? "No data to display" : id;
    }
}

namespace Telerik.WinControls.Zip.Extensions
{
    public static class ZipFile
    {
        public static void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, Encoding entryNameEncoding)
            => System.IO.Compression.ZipFile.ExtractToDirectory(sourceArchiveFileName, destinationDirectoryName, entryNameEncoding);
    }
}

namespace Telerik.WinControls.Tests
{
    public class QAShape : Component { }
}

// Namespaces the program names in using directives without using a type of theirs.
namespace Telerik.WinControls.Commands { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.Export { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.GridView { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.Primitives { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.RadFormControls { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.RichTextEditor { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.Themes { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.UI.Data { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.UI.Design.RichTextEditor { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.UI.Docking { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.UI.Export { internal static class NamespacePlaceholder { } }
namespace Telerik.WinControls.UI.TableEditor.PropertiesPane { internal static class NamespacePlaceholder { } }
namespace Telerik.Charting { internal static class NamespacePlaceholder { } }
namespace TelerikExport { internal static class NamespacePlaceholder { } }
namespace TelerikExport.Codes { internal static class NamespacePlaceholder { } }
