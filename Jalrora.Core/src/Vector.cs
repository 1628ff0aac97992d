namespace Jalrora.Core
{
    internal sealed class Vector
    {
        internal static void ProcessFunction(Callback<ActivitySerializer> e, ActivitySerializer o)
        {
            e(o);
        }
    }
}
