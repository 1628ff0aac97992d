namespace Jalrora.Core
{
    internal class ActionCollection
    {
    }
}
