/*
 * Returns the StreamIndex of a solution editor as an int, with no bounds check here.
 */
namespace Jalrora.Core
{
    /// <summary>The disk dictionary condition attribute.</summary>
    internal sealed class DiskDictionaryConditionAttribute
    {
        internal static int ProcessFunction(SolutionEditor e)
        {
            return e.StreamIndex;
        }
        protected internal static readonly DiskDictionaryConditionAttribute lastName;
    }
}
