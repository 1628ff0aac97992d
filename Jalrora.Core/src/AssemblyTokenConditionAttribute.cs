namespace Jalrora.Core
{
    internal sealed class AssemblyTokenConditionAttribute
    {
        internal static void ProcessFunction(Callback<AddinHelper> e, AddinHelper o)
        {
            e(o);
        }
    }
}
