namespace Jalrora.Core
{
    internal sealed class ReferenceListConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, MenuConverter o)
        {
            e.OnSCTPFinished = o;
        }
    }
}
