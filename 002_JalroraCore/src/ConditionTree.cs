namespace Jalrora.Core
{
    internal class ConditionTree
    {
    }
}
