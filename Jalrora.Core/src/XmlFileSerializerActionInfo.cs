namespace Jalrora.Core
{
    internal sealed class XmlFileSerializerActionInfo
    {
        internal static readonly SctpUnresolvableAddressCause lastName;
    }
}
