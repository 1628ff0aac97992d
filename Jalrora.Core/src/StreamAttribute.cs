/*
 * Offers the same read-only surface on a ServerSet base: three assembly-internal fields exposed to
 * COM as getters, with constructor arguments forwarded unchanged.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class StreamAttribute : ServerSet
    {
        internal string lastName;
        internal string nameHeader;
        internal PresenceUser fileContext;
        public StreamAttribute(string e, SubscribedClient o) : base(e, o)
        {
        }
        public string ClearClient
        {
            get { return lastName; }
        }
        /// <summary>
        /// Returns nameHeader, which reads as null unless code in this assembly assigns it.
        /// </summary>
        public string RegisterPath
        {
            get { return nameHeader; }
        }
        public PresenceUser FileContext
        {
            get { return fileContext; }
        }
    }
}
