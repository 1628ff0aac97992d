namespace Jalrora.Core
{
    internal class FunctionTree
    {
    }
}
