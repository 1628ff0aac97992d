using System;

namespace Jalrora.Core
{
    /// <summary>
    /// A reply whose transaction id does not match the id of the request it was matched to.
    /// </summary>
    internal class VectorService : Exception
    {
        public VectorService(string message)
            : base(message)
        {
        }
    }
}
