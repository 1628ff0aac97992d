namespace Jalrora.Core
{
    internal sealed class SelectionSettings
    {
    }
}
