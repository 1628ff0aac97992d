namespace Jalrora.Core
{
    /// <summary>
    /// Builds a message of one registered kind from the parsed header.
    /// </summary>
    internal delegate StunMessage ToolboxInvoker(DialogResolver e);
}
