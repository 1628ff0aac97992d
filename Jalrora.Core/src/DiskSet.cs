/*
 * Sets the Orientation text of a pane serializer; the string is passed on as given, with no check
 * of its value here.
 */
namespace Jalrora.Core
{
    /// <summary>The disk set.</summary>
    internal sealed class DiskSet
    {
        protected internal static readonly DiskSet lastName;
    }

    /// <summary>The disk set condition attribute.</summary>
    internal sealed class DiskSetConditionAttribute
    {
        internal static readonly DiskSetConditionAttribute lastName;

        internal static void ProcessFunction(PaneSerializer e, string o)
        {
            e.Orientation = o;
        }
    }
}
