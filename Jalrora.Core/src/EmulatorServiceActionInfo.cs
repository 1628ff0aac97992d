namespace Jalrora.Core
{
    internal sealed class EmulatorServiceActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static MethodAttribute ProcessFunction(object e)
        {
			return (MethodAttribute)e;
        }
    }
}
