/*
 * Sealed COM-visible DatabaseTable subtype with no members; it is the type NotifyArgs.OnComplete
 * callbacks take.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class EditorTree : DatabaseTable
    {
    }
}
