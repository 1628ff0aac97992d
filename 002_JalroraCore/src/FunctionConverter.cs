namespace Jalrora.Core
{
    public class FunctionConverter
    {
    }
}
