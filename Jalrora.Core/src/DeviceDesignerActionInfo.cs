namespace Jalrora.Core
{
    internal sealed class DeviceDesignerActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<PcitureSerializer> ProcessFunction(object e)
        {
            return (Callback<PcitureSerializer>)e;
        }
    }
}
