namespace Jalrora.Core
{
    internal sealed class FormQueue
    {
    }
}
