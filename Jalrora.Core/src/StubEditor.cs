namespace Jalrora.Core
{
    internal sealed class StubEditor
    {
        internal static DriveLayout ProcessFunction(XmlFileScope e)
        {
            return e.Nonce;
        }
    }
}
