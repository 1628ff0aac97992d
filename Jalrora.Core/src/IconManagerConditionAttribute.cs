namespace Jalrora.Core
{
    internal sealed class IconManagerConditionAttribute
    {
        internal static Device ProcessFunction(PathQueue e)
        {
            return e.Socket;
        }
    }
}
