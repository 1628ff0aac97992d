namespace Jalrora.Core
{
    internal sealed class FunctionDesigner
    {
    }
}
