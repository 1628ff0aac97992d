namespace Jalrora.Core
{
    using System;

    internal sealed class NetworkLoader : SctpChunk
    {
        /// <summary>
        /// Gets cookie size
        /// </summary>
        private int cookieLength;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkLoader"/> object.
        /// </summary>
        /// <param name="length">Length of the cookie.</param>
        /// <exception cref="Exception">If the length bounds are not met.</exception>
        public NetworkLoader(int length)
        {
            // The field starts at a constant; the length argument is stored only if it passes the
            // bounds check.
            this.cookieLength = StreamCollection.ProcessFunction(14392);

            // The accepted value must lie strictly between the two bounds and be a multiple of the
            // given step; anything else throws.
            if (!(length <= StreamCollection.ProcessFunction(14396) || (length >= StreamCollection.ProcessFunction(14400) || length % StreamCollection.ProcessFunction(14404) != 0)))
            {
                this.cookieLength = length;
            }
            else
            {
                string text = ToolboxLoader.ProcessFunction(29511);
                throw new Exception(text);
            }

            // The chunk type must be set before encoding, because the encoder writes it as the
            // first byte.
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(14408) != 0);
            byte chunkType = NodeProvider.ClearClient;
            this.chunkType = chunkType;
        }

        /// <summary>
        /// Encodes an SCTP chunk.
        /// </summary>
        /// <returns>A <see cref="byte"/> array representing the chunk.</returns>
        public override byte[] ToBytes()
        {
            byte[] payload = ProcessFunction(this);
            return payload;
        }

        /// <summary>
        /// Encodes an SCTP chunk.
        /// </summary>
        /// <param name="chunk">The chunk to encode.</param>
        /// <returns>A <see cref="byte"/> array representing the chunk.</returns>
        public static byte[] ProcessFunction(NetworkLoader chunk)
        {
            // Convert the packet to managed object
            OptionsResolver managedChunk = new OptionsResolver();

            // Write out chunk type
            managedChunk.ProcessFunction((byte)((SctpChunk)chunk).TypeValue);

            // Write padding
            managedChunk.ProcessFunction((byte)StreamCollection.ProcessFunction(14364));

            // Write cookie size
            managedChunk.ProcessFunction(PathEditor.bjl(chunk.cookieLength));

            // determine amount of padding needed and pad packet
            int remaining = chunk.cookieLength - StreamCollection.ProcessFunction(14368);
            byte[] padding = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(14372));
            byte[] wrappedEcho = padding;

            while (remaining > StreamCollection.ProcessFunction(14380))
            {
                managedChunk.ProcessFunction(wrappedEcho);
                remaining -= StreamCollection.ProcessFunction(14376);
            }

            // encode managed object into byte array
            return managedChunk.QuoteSymbol();
        }

        /// <summary>
        /// Decodes an SCTP chunk.
        /// </summary>
        /// <param name="source">The source to decode.</param>
        /// <param name="readLength">Length of the read.</param>
        /// <returns>A <see cref="NetworkLoader"/>.</returns>
        public static NetworkLoader QuoteSymbol(byte[] source, out int readLength)
        {
            int length;
            NetworkLoader cookie;

            try
            {
                // The read length reported is the decoded cookie length, not the bytes consumed
                // from the buffer; a length failing the constructor's bounds yields a null result
                // via the catch.
                length = PathEditor.bjo(source, StreamCollection.ProcessFunction(14384));
                readLength = length;
                cookie = new NetworkLoader(length);
            }
            catch (Exception)
            {
                readLength = StreamCollection.ProcessFunction(14388);

                // if an error happens during decoding, return a null chunk.
                return ServerInvokerActionInfo.lastName;
            }

            return cookie;
        }
    }
}
