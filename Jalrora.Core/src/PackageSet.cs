namespace Jalrora.Core
{
    /// <summary>
    /// Options of an offer or answer request. It carries no values of its own, only the callbacks
    /// for success, failure and completion, and dynamic properties copied into the callback
    /// arguments.
    /// </summary>
    public class PackageSet : VALMEBEX.Dynamic
    {
        /// <summary>
        /// Called with the created offer or answer.
        /// </summary>
        internal Callback<FormStream> OnSuccess { get; set; }

        /// <summary>
        /// Called with the error when the request fails.
        /// </summary>
        internal Callback<DomainEditor> OnFailure { get; set; }

        /// <summary>
        /// Called last, after success or failure.
        /// </summary>
        internal Callback<DomainResolver> OnComplete { get; set; }
    }
}
