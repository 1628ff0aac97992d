namespace Jalrora.Core
{
    internal class ViewStream
    {
    }
}
