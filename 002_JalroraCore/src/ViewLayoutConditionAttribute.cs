namespace Jalrora.Core
{
    internal sealed class ViewLayoutConditionAttribute
    {
    }
}
