namespace Jalrora.Core
{
    internal class FunctionSet
    {
    }
}
