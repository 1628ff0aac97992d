using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Represents a reference picture selection indication payload.
    /// </summary>
    [ComVisible(true)]
    public sealed class Project
    {
        /// <summary>
        /// Initializes the payload.
        /// </summary>
        public Project() { }

        /// <summary>
        /// Gets the byte representation of the data.
        /// </summary>
        /// <returns></returns>
        public byte[] ProcessFunction()
        {
            var r = Project.ProcessFunction(this);
            return r;
        }

        /// <summary>
        /// Gets the byte representation of the data.
        /// </summary>
        /// <param name="ClosedCaptionsPayload"></param>
        /// <returns></returns>
        public static byte[] ProcessFunction(Project ClosedCaptionsPayload)
        {
            // A null payload still serializes to a fixed-size buffer instead of throwing.
            if (ClosedCaptionsPayload == null)
            {
                var bc = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(11976));
                return bc;
            }
            // A non-null payload writes no fields, so the result is whatever an empty serializer
            // returns.
            OptionsResolver m = new OptionsResolver();
            byte[] mnb = m.QuoteSymbol();
            return mnb;
        }

        /// <summary>
        /// Converts a byte[] to a payload.
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static Project QuoteSymbol(byte[] b)
        {
            // Parsing always returns null, whatever the input bytes.
            return null;
        }
    }
}
