namespace Jalrora.Core
{
    internal sealed class FunctionLayout
    {
    }
}
