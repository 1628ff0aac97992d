/*
 * Returns the base-10 logarithm of a double.
 */
namespace Jalrora.Core
{
    /// <summary>The disk options.</summary>
    internal sealed class DiskOptions
    {
        /// <summary>
        /// Math.Log10 gives negative infinity for 0 and NaN for negatives, so callers must keep e
        /// positive; Log10(100) is 2.
        /// </summary>
        internal static double ProcessFunction(double e)
        {
            return System.Math.Log10(e);
        }
        internal static readonly DiskOptions lastName;
    }

    /// <summary>The disk options condition attribute.</summary>
    internal sealed class DiskOptionsConditionAttribute
    {
        internal static readonly DiskOptionsConditionAttribute lastName;
    }
}
