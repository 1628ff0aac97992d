namespace Jalrora.Core
{
    internal sealed class ToolboxHelper
    {
        internal static void ProcessFunction(EmulatorSerializer e, MenuConverter o)
        {
            e.OnAssociationInitiationSuccess = o;
        }
    }
}
