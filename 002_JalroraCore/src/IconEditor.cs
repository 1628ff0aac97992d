namespace Jalrora.Core
{
    internal class IconEditor
    {
    }
}
