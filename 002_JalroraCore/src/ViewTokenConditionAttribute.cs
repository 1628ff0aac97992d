namespace Jalrora.Core
{
    internal sealed class ViewTokenConditionAttribute
    {
    }
}
