namespace Jalrora.Core
{
    /// <summary>
    /// One message registration: the STUN method id and the factory that builds messages of it.
    /// </summary>
    internal class TextFileHelper
    {
        internal readonly byte actionFactoryResolver;
        internal readonly ToolboxInvoker resourceSetActionInfo;

        public TextFileHelper(byte typeId, ToolboxInvoker factory)
        {
            this.actionFactoryResolver = typeId;
            this.resourceSetActionInfo = factory;
        }
    }
}
