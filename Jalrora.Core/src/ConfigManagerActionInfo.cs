namespace Jalrora.Core
{
    internal sealed class ConfigManagerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static TurnTcpAllocation ProcessFunction(object e)
        {
            return (TurnTcpAllocation)e;
        }
    }
}
