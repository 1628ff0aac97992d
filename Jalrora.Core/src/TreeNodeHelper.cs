using System;

namespace Jalrora.Core
{
    /// <summary>
    /// A request that expects a response was answered by a message that is not a response.
    /// </summary>
    internal class TreeNodeHelper : Exception
    {
        public TreeNodeHelper(string message)
            : base(message)
        {
        }
    }
}
