namespace Jalrora.Core
{
    /// <summary>
    /// The default HTTP message transfer, created by TemplateType when no factory is set.
    /// </summary>
    internal class SolutionScope : ViewSerializer
    {
    }
}
