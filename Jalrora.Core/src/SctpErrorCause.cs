/*
 * Serves as the base type for the causes carried in an SCTP ERROR chunk. Each subclass sets the
 * protected cause code qu in its constructor and supplies its own serializer through the abstract
 * ProcessFunction. The static QuoteSymbol copies the bytes from pos onward into a fresh buffer and
 * reads the cause code from it. It then dispatches to the matching subclass parser, which reports
 * its own advance relative to the start of the cause.
 */
using System;
namespace Jalrora.Core
{
    internal abstract class SctpErrorCause
    {
        /// <summary>
        /// Cause code written as the first field by every subclass serializer and exposed through
        /// get_QuoteSymbol.
        /// </summary>
        protected int qu;

        public abstract byte[] ProcessFunction();

        public int get_QuoteSymbol()
        {
            return qu;
        }

        public static SctpErrorCause QuoteSymbol(byte[] data, int pos, out int advanced)
        {
            byte[] body;
            int causeCode;
            try
            {
                // The buffer size is a value computed over data minus pos, so the copy rebases the
                // cause to offset zero. Every subclass parser can therefore use fixed offsets no
                // matter where the cause sits in the chunk.
                body = ActivatorTypeConditionAttribute.ProcessFunction((int)FileAttributeConditionAttribute.ProcessFunction(data) - pos);
                PathEditor.bjm(data, pos, body, StreamCollection.ProcessFunction(13352), (int)FileAttributeConditionAttribute.ProcessFunction(body));
                // The cause code is read from the rebased buffer, not from data, so its offset is
                // relative to the cause start.
                causeCode = PathEditor.bjo(body, StreamCollection.ProcessFunction(13356));
            }
            catch (System.Exception)
            {
                // A copy or read failure yields this advance and a static fallback field rather
                // than an exception.
                advanced = StreamCollection.ProcessFunction(13360);
                return TemplateProviderActionInfo.lastName;
            }

            // The code is compared against thirteen StreamCollection values in turn. The first
            // match decides the parser, and that parser's advance is passed straight back to the
            // caller.
            if (causeCode == StreamCollection.ProcessFunction(13364))
            {
                return SctpInvalidStreamIdentifierCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13368))
            {
                return SctpMissingMandatoryParameterCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13372))
            {
                return SctpStaleCookieCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13376))
            {
                return SctpOutOfResourceCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13380))
            {
                return SctpUnresolvableAddressCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13384))
            {
                return SctpUnrecognizedChunkTypeCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13388))
            {
                return SctpInvalidMandatoryParameterCause.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13392))
            {
                return ConditionInvoker.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13396))
            {
                return SymbolDesigner.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13400))
            {
                return ComponentScope.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13404))
            {
                return PathAttribute.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13408))
            {
                return ConditionContext.QuoteSymbol(body, out advanced);
            }
            else if (causeCode == StreamCollection.ProcessFunction(13412))
            {
                return OptionsProvider.QuoteSymbol(body, out advanced);
            }
            // An unmatched code returns null together with a fallback advance. SctpErrorChunk treats
            // null as failure of the whole chunk.
            advanced = StreamCollection.ProcessFunction(13416);
            return null;
        }
    }
}
