namespace Jalrora.Core
{
    internal sealed class FormDesigner
    {
        internal static string ProcessFunction(ClientList e)
        {
            return e.PeerId;
        }
    }
}
