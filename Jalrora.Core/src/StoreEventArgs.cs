namespace Jalrora.Core
{
    /// <summary>
    /// Back-off policy: given the reconnect attempt, returns the delay before the next attempt.
    /// </summary>
    public delegate int StoreEventArgs(OptionsTable request);
}
