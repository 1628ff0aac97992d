namespace Jalrora.Core
{
    internal sealed class FileDictionary
    {
    }
}
