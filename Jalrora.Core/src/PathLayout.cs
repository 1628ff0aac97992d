/*
 * Groups the parts of one web exchange: request arguments, the sending object, a System.Net
 * WebResponse and the raw content bytes. It has no logic, and callers fill in each property after
 * using the empty constructor.
 */
using System.Net;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class PathLayout
    {
        PackageResolver requestArgs;
        object sender;
        WebResponse response;
        byte[] content;

        public PathLayout()
        {
        }

        public PackageResolver RequestArgs
        {
            get
            {
                return this.requestArgs;
            }
            set
            {
                this.requestArgs = value;
            }
        }

        public object Sender
        {
            get
            {
                return this.sender;
            }
            set
            {
                this.sender = value;
            }
        }

        public WebResponse Response
        {
            get
            {
                return this.response;
            }
            set
            {
                this.response = value;
            }
        }

        /// <summary>
        /// Returns the same array instance that was stored, so a change made through any reference
        /// is seen by every holder.
        /// </summary>
        public byte[] Content
        {
            get
            {
                return this.content;
            }
            set
            {
                this.content = value;
            }
        }
    }

}
