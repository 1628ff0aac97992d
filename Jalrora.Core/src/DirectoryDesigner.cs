/*
 * Returns the VirtualAdapters of link settings, making no copy here; the other members are static
 * fields without initializers.
 */
namespace Jalrora.Core
{
    /// <summary>The directory designer.</summary>
    internal sealed class DirectoryDesigner
    {
        internal static EmulatedNetworkAdapter[] QuoteSymbol(LinkSettingsBase e)
        {
            return e.VirtualAdapters;
        }
        protected internal static readonly DirectoryDesigner lastName;
        internal static readonly DirectoryDesigner nameHeader;
    }

    /// <summary>The directory designer condition attribute.</summary>
    internal sealed class DirectoryDesignerConditionAttribute
    {
        internal static readonly DirectoryDesignerConditionAttribute lastName;
    }
}
