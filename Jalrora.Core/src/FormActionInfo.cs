namespace Jalrora.Core
{
    internal sealed class FormActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static UnsubscribeArgs ProcessFunction(object e)
        {
            return (UnsubscribeArgs)e;
        }
    }
}
