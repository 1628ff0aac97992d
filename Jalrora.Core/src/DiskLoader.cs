/*
 * Pairs a VectorLayout with a TreeNodeLoader, handing the loader to
 * BookmarkInfoConditionAttribute.ProcessFunction on construction and exposing a stored one through
 * a property.
 */
namespace Jalrora.Core {
    internal sealed class DiskLoader : VectorLayout {
        
        private TreeNodeLoader lastName;
        
        /// <summary>
        /// Delegates with a null endOffset.
        /// </summary>
        public DiskLoader(TreeNodeLoader AgentMessageQueue) : 
                this(null, AgentMessageQueue) {
        }

        public DiskLoader(string endOffset, TreeNodeLoader loader) : 
                base(endOffset) {
            // Nothing here stores loader; lastName changes only through the internal setter.
            BookmarkInfoConditionAttribute.ProcessFunction(this, loader);
        }

        public TreeNodeLoader UnknownAttributes
        {
            get                                               
            {
                return this.lastName;
            }
            internal set
            {
                this.lastName = value;
            }
        }
    }
}
