namespace Jalrora.Core
{
    public class FunctionCollection
    {
    }
}
