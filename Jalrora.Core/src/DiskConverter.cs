/*
 * Returns the smaller of two doubles.
 */
namespace Jalrora.Core
{
    /// <summary>The disk converter.</summary>
    internal sealed class DiskConverter
    {
        /// <summary>
        /// Math.Min returns NaN if either argument is NaN, so a NaN input is not dropped in favour
        /// of the other.
        /// </summary>
        internal static double ProcessFunction(double e, double o)
        {
            return System.Math.Min(e, o);
        }
        internal static readonly DiskConverter lastName;
    }

    /// <summary>The disk converter condition attribute.</summary>
    internal sealed class DiskConverterConditionAttribute
    {
        protected internal static readonly DiskConverterConditionAttribute lastName;
    }
}
