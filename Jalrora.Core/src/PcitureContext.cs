namespace Jalrora.Core
{
    /// <summary>
    /// Base for socket operation arguments: a bag of named values (ClearClient gets and sets them)
    /// that callers attach to an operation and read back from its callbacks.
    /// </summary>
    public class PcitureContext : VALMEBEX.Dynamic
    {
    }
}
