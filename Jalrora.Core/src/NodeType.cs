/*
 * Pairs a VectorLayout with a ToolboxTable, giving the table to
 * EmulatorTableConditionAttribute.ProcessFunction on construction and exposing a stored table
 * through AlternateServer.
 */
namespace Jalrora.Core
{
    internal sealed class NodeType : VectorLayout
    {
        private ToolboxTable lastName;
        /// <summary>
        /// Delegates with a null endOffset.
        /// </summary>
        public NodeType(ToolboxTable AgentMessageQueue) : this (((string)(null)), AgentMessageQueue)
        {
        }
        public NodeType(string endOffset, ToolboxTable table) : base (endOffset)
        {
            // lastName is set only via the internal setter.
            EmulatorTableConditionAttribute.ProcessFunction(this, table);
        }
        public ToolboxTable AlternateServer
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
