namespace Jalrora.Core
{
    internal sealed class PathScope
    {
        internal static int ProcessFunction(ref System.DateTime e)
        {
            return e.Minute;
        }
    }
}
