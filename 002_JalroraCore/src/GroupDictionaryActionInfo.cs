namespace Jalrora.Core
{
    internal sealed class GroupDictionaryActionInfo
    {
    }
}
