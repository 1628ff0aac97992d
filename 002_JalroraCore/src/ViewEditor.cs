namespace Jalrora.Core
{
    internal sealed class ViewEditor
    {
    }
}
