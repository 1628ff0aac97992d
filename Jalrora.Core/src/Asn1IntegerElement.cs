/*
 * Keeps an integer element's content as raw bytes, and Value converts between those bytes and a
 * long. Setting Value runs ToBytes, which picks a width and trims the long's bytes to it. Reading
 * Value runs ToLong, which widens the stored bytes with a chosen fill and reads them back. A null
 * array is replaced by the shared emptyBytes in both accessors, so every instance without data
 * points at that same array.
 */
namespace Jalrora.Core
{
    internal sealed class Asn1IntegerElement : Asn1Element
    {
        private static readonly byte[] emptyBytes;

        static Asn1IntegerElement()
        {
            byte[] initial = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(18216));
            emptyBytes = initial;
        }

        private byte[] bytes;

        public Asn1IntegerElement()
            : base()
        {
        }

        public Asn1IntegerElement(byte[] data)
            : base()
        {
            Bytes = data;
        }

        public byte[] Bytes
        {
            get
            {
                // The stored array itself is returned, not a copy. A caller that writes into it
                // changes this element, and for emptyBytes it changes every element that shares
                // it.
                byte[] result = bytes;
                if (result == null)
                {
                    result = emptyBytes;
                }
                return result;
            }
            set
            {
                byte[] result = value;
                if (value == null)
                {
                    result = emptyBytes;
                }
                bytes = result;
            }
        }

        public long Value
        {
            get
            {
                byte[] data = Bytes;
                long number = ToLong(data);
                return number;
            }
            set
            {
                byte[] data = ToBytes(value);
                Bytes = data;
            }
        }

        public static Asn1IntegerElement FromValue(long e)
        {
            Asn1IntegerElement dialogStack = new Asn1IntegerElement();
            // Going through the Value setter means the long is encoded by ToBytes at the width its
            // range checks select.
            dialogStack.Value = e;
            return dialogStack;
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(18128);
            klass = StreamCollection.ProcessFunction(18132);
            constructed = StreamCollection.ProcessFunction(18136) != 0;
            indefinite = StreamCollection.ProcessFunction(18140) != 0;
        }

        public override byte[] EncodeContent()
        {
            byte[] data = Bytes;
            return data;
        }

        public static Asn1IntegerElement HideForm(byte[] e)
        {
            // The caller's array is kept by reference through the Bytes setter, and null becomes
            // emptyBytes.
            return new Asn1IntegerElement(e);
        }

        private static byte[] ToBytes(long number)
        {
            // The bound pairs are tested in order, and the first pair the number falls outside of
            // sets size. A number inside all three pairs gets the final size. Every branch
            // overwrites this starting value.
            int size = StreamCollection.ProcessFunction(18144);
            if (number > StreamCollection.ProcessFunction(18148) || number < StreamCollection.ProcessFunction(18152))
            {
                size = StreamCollection.ProcessFunction(18156);
            }
            else if (number > StreamCollection.ProcessFunction(18160) || number < StreamCollection.ProcessFunction(18164))
            {
                size = StreamCollection.ProcessFunction(18168);
            }
            else if (number > StreamCollection.ProcessFunction(18172) || number < StreamCollection.ProcessFunction(18176))
            {
                size = StreamCollection.ProcessFunction(18180);
            }
            else
            {
                size = StreamCollection.ProcessFunction(18184);
            }
            byte[] allBytes = PathEditor.QuoteSymbol(number);
            // The full byte form from QuoteSymbol is cut down to the chosen size, and size is
            // passed for both of RemoveServer's integer arguments.
            byte[] data = Asn1Element.RemoveServer(allBytes, size, size);
            return data;
        }

        private static long ToLong(byte[] data)
        {
            int fill = StreamCollection.ProcessFunction(18188);
            // A masked test on one byte of data decides the fill used to widen the array. If data
            // is too short for that index, the access throws IndexOutOfRangeException.
            if ((data[StreamCollection.ProcessFunction(18192)] & StreamCollection.ProcessFunction(18196)) == StreamCollection.ProcessFunction(18200))
            {
                fill = StreamCollection.ProcessFunction(18204);
            }
            byte[] extended = Asn1Element.HideForm(data, StreamCollection.ProcessFunction(18208), fill);
            long number = PathEditor.bjq(extended, StreamCollection.ProcessFunction(18212));
            return number;
        }

        /// <summary>
        /// The encoded integer bytes; see Bytes.
        /// </summary>
        internal byte[] get_HideForm()
        {
            return this.Bytes;
        }
    }
}
