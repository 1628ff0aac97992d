namespace Jalrora.Core
{
    public class FunctionHelper
    {
    }
}
