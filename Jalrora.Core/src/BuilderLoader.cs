namespace Jalrora.Core
{
    internal sealed class BuilderLoader
    {
        internal static System.Guid bma(string e)
        {
            return new System.Guid(e);
        }

        internal static byte ProcessFunction(string e)
        {
            return byte.Parse(e);
        }

        internal static bool ProcessFunction(string e, out bool o)
        {
            return bool.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out int o)
        {
            return int.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out long o)
        {
            return long.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out decimal o)
        {
            return decimal.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out double o)
        {
            return double.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out float o)
        {
            return float.TryParse(e, out o);
        }

        internal static bool ProcessFunction(string e, out System.Guid o)
        {
            return System.Guid.TryParse(e, out o);
        }

        /// <summary>
        /// Parses a whole number; null, empty or malformed text throws.
        /// </summary>
        internal static int blu(string e)
        {
            return int.Parse(e);
        }

        internal static long blv(string e)
        {
            return long.Parse(e);
        }

        /// <summary>
        /// Parses a decimal short; throws FormatException or OverflowException on bad text.
        /// </summary>
        internal static short blt(string e)
        {
            return short.Parse(e);
        }
    }
}
