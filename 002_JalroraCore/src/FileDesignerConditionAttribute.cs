namespace Jalrora.Core
{
    internal sealed class FileDesignerConditionAttribute
    {
    }
}
