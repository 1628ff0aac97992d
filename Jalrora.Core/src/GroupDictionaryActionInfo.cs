namespace Jalrora.Core
{
    internal sealed class GroupDictionaryActionInfo
    {
        internal static readonly OutlineTable lastName;
    }
}
