namespace Jalrora.Core
{
    /// <summary>
    /// A STUN error response that lacks an attribute its error code requires, such as the error
    /// code itself or the extra attribute a known error carries.
    /// </summary>
    internal class ProjectInvoker : VectorLayout
    {
        public ProjectInvoker(string message)
            : base(message)
        {
        }
    }
}
