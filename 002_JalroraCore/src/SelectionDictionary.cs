namespace Jalrora.Core
{
    internal sealed class SelectionDictionary
    {
    }
}
