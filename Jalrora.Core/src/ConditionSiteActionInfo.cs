namespace Jalrora.Core
{
    internal sealed class ConditionSiteActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static NetworkLayout ProcessFunction(object e)
        {
            return (NetworkLayout)e;
        }
    }
}
