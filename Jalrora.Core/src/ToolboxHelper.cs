namespace Jalrora.Core
{
    internal sealed class ToolboxHelper
    {
        internal static void ProcessFunction(SctpAssociation e, MenuConverter o)
        {
            e.OnAssociationInitiationSuccess = o;
        }
    }
}
