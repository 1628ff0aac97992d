namespace Jalrora.Core
{
    internal sealed class DriveHelperActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static EmulatorDesigner ProcessFunction(object e)
        {
            return (EmulatorDesigner)e;
        }
    }
}
