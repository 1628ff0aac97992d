namespace Jalrora.Core
{
    internal class ConditionSite : AddinLoader
    {
    }
}
