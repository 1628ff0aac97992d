namespace Jalrora.Core
{
    internal sealed class EmulatorManagerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ActivityInfo ProcessFunction(object e)
        {
            return (ActivityInfo)e;
        }
    }
}
