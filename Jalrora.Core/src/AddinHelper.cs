/*
 * Exposes three assembly-internal fields to COM clients as read-only properties on a sealed
 * ClientQueue subclass; the constructor forwards both arguments unchanged to the base.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AddinHelper : ClientQueue
    {
        internal string lastName;
        internal string nameHeader;
        internal PresenceUser fileContext;
        public AddinHelper(string e, SubscribedClient o) : base(e, o)
        {
        }
        /// <summary>
        /// Returns lastName, not a field named after the property.
        /// </summary>
        public string ClearClient
        {
            get { return lastName; }
        }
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
