namespace Jalrora.Core
{
    internal class EditorSite
    {
    }
}
