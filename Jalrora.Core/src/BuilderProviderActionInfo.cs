namespace Jalrora.Core
{
    internal sealed class BuilderProviderActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static CommandLoader ProcessFunction(object e)
        {
            return (CommandLoader)e;
        }
    }
}
