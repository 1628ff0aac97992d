namespace Jalrora.Core
{
    internal sealed class FileStackActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static BindingRequest ProcessFunction(object e)
        {
            return (BindingRequest)e;
        }
    }
}
