/*
 * Represents an element with no value. Its tag fields come from constant-key lookups,
 * EncodeContent returns a newly allocated array sized by a lookup, and HideForm accepts only empty
 * content.
 */
using System;

namespace Jalrora.Core
{
    internal sealed class Asn1NullElement : Asn1Element
    {
        public Asn1NullElement()
            : base()
        {
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(18220);
            klass = StreamCollection.ProcessFunction(18224);
            constructed = StreamCollection.ProcessFunction(18228) != 0;
            indefinite = StreamCollection.ProcessFunction(18232) != 0;
        }

        public override byte[] EncodeContent()
        {
            byte[] data = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(18236));
            return data;
        }

        public static Asn1NullElement HideForm(byte[] e)
        {
            nuint length = FileAttributeConditionAttribute.ProcessFunction(e);
            // Any nonzero count makes decoding return null; only a count of zero produces a new
            // element.
            if ((int)length != 0)
            {
                return null;
            }
            return new Asn1NullElement();
        }
    }
}
