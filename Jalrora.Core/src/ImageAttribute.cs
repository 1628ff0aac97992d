namespace Jalrora.Core
{
    internal sealed class ImageAttribute
    {
        internal static MenuConverter ProcessFunction(EmulatorSerializer e)
        {
            return e.OnAssociationInitiationFailure;
        }
    }
}
