/*
 * Declares an internal class that has no state and no behavior.
 */
namespace Jalrora.Core
{
    /// <summary>
    /// It is not sealed, so types in this assembly may derive from it.
    /// </summary>
    internal class DiskProvider
    {
    }
}
