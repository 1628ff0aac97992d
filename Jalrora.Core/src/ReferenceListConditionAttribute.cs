namespace Jalrora.Core
{
    internal sealed class ReferenceListConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, MenuConverter o)
        {
            e.OnSCTPFinished = o;
        }
    }
}
