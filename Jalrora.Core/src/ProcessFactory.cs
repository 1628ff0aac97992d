/*
 * Holds a callback with host, port and index settings; the class itself has no logic.
 */
using System;
using System.Collections.Concurrent;
using Jalrora.Core;

namespace Jalrora.Core
{
    internal sealed class ProcessFactory
    {
        /// <summary>
        /// Nothing in this class invokes the callback.
        /// </summary>
        public Callback<ConferenceLink> Complete { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public int Index { get; set; }
    }
}
