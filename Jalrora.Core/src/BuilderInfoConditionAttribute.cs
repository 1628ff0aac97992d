namespace Jalrora.Core
{
    internal sealed class BuilderInfoConditionAttribute
    {
        internal static void ProcessFunction(ActivityInfo e, string o)
        {
            e.Ufrag = o;
        }
    }
}
