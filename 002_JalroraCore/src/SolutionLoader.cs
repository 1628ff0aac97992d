namespace Jalrora.Core
{
    public class SolutionLoader
    {
    }
}
