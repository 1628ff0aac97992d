namespace Jalrora.Core
{
    internal sealed class OptionsQueueConditionAttribute
    {
    }
}
