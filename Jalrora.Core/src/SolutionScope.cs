namespace Jalrora.Core
{
    /// <summary>
    /// Message transfer over HTTP: each batch is POSTed as a JSON array through the HTTP transfer
    /// from HttpTransferFactory, and the reply body is read as a JSON array of messages.
    /// </summary>
    internal class SolutionScope : ViewSerializer
    {
        private readonly HttpTransfer sender = HttpTransferFactory.ProcessFunction();

        protected override PcitureSet SendMessages(ToolboxCollection requestArgs)
        {
            return CreateResponse(requestArgs, sender.Send(CreateRequest(requestArgs)));
        }

        protected override void SendMessagesAsync(ToolboxCollection requestArgs, Callback<PcitureSet> callback)
        {
            sender.SendAsync(CreateRequest(requestArgs), response => callback(CreateResponse(requestArgs, response)));
        }

        /// <summary>
        /// Aborts the HTTP requests still running.
        /// </summary>
        public override void HideForm()
        {
            sender.RemoveServer();
        }
    }
}
