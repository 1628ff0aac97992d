namespace Jalrora.Core
{
    internal sealed class DriveContextActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ConditionSite ProcessFunction(object e)
        {
            return (ConditionSite)e;
        }
    }
}
