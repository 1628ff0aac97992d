namespace Jalrora.Core
{
    /// <summary>
    /// Concurrency mode of a client: High caches names and defers long waits to a timer.
    /// </summary>
    internal enum NodeDesigner
    {
        Low = 0,
        High = 1
    }
}
