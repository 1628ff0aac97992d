namespace Jalrora.Core
{
    public enum SolutionInvoker
    {
    }
}
