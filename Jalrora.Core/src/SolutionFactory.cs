namespace Jalrora.Core
{
    /// <summary>
    /// Unrecognized Parameter (type 8) of an INIT ACK: carries back, unchanged, the parameters of
    /// the INIT that this endpoint did not recognise.
    /// </summary>
    internal class SolutionFactory : SctpParameter
    {
        private readonly NodeSite[] parameters;

        public SolutionFactory(NodeSite[] parameters)
        {
            chunkType = 8;
            this.parameters = parameters;
        }

        public NodeSite[] Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Type and length as 16-bit fields, then each unrecognised parameter as it was received.
        /// </summary>
        public override byte[] ToBytes()
        {
            OptionsResolver body = new OptionsResolver();
            foreach (NodeSite parameter in parameters)
            {
                body.ProcessFunction(((SctpChunk)(object)parameter).ToBytes());
            }
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(chunkType));
            writer.ProcessFunction(PathEditor.bjl(body.get_ProcessFunction() + 4));
            writer.ProcessFunction(body);
            return writer.QuoteSymbol();
        }
    }
}
