namespace Jalrora.Core
{
    internal class FunctionService
    {
    }
}
