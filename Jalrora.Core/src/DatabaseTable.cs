/*
 * Abstract COM-visible ConnectionStream subtype adding no members; EditorTree derives from it.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class DatabaseTable : ConnectionStream
    {
    }
}
