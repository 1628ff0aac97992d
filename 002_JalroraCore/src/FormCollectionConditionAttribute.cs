namespace Jalrora.Core
{
    internal sealed class FormCollectionConditionAttribute
    {
    }
}
