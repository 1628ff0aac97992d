namespace Jalrora.Core
{
    internal class ActivityDesigner : AddinLoader
    {
    }
}
