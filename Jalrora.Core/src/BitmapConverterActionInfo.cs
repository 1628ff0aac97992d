namespace Jalrora.Core
{
    internal sealed class BitmapConverterActionInfo
    {
        /// <summary>
        /// Clears the nullable in place, so it holds no value.
        /// </summary>
        internal static void ProcessFunction(ref float? e)
        {
            e = default(float?);
        }
    }
}
