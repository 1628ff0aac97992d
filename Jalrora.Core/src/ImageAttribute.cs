namespace Jalrora.Core
{
    internal sealed class ImageAttribute
    {
        internal static MenuConverter ProcessFunction(SctpAssociation e)
        {
            return e.OnAssociationInitiationFailure;
        }
    }
}
