namespace Jalrora.Core
{
    /// <summary>
    /// Kind of an SDP attribute parameter of a data channel (see FunctionList). Other parts of the
    /// code also store numeric encryption-mode codes in this type.
    /// </summary>
    public enum SolutionInvoker
    {
        Unknown = 0,
        ReliableParameter = 1,
        ConnectReTransmitParameter = 2,
        ConnectParameter = 3,
        SIDParameter = 4
    }
}
