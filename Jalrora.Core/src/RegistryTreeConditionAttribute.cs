namespace Jalrora.Core
{
    internal sealed class RegistryTreeConditionAttribute
    {
        internal static AddinTable ProcessFunction(DriveContext e)
        {
            return e.OfferAnswer;
        }
    }
}
