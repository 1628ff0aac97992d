/*
 * Stores one bool and turns it into a single content byte and back. EncodeContent writes one of
 * two codes depending on the value, and HideForm maps content bytes back to a bool by comparing
 * one byte with a reference byte. The two codes and the reference byte have to stay consistent for
 * a value to survive a round trip.
 */
using System;

namespace Jalrora.Core
{
    internal sealed class Asn1BooleanElement : Asn1Element
    {
        private bool flag;

        public Asn1BooleanElement()
            : base()
        {
        }

        public Asn1BooleanElement(bool value)
            : base()
        {
            // The value is not assigned here. The new instance and the value go to
            // ContextEventArgsConditionAttribute.ProcessFunction, so what flag holds after
            // construction depends on that call.
            ContextEventArgsConditionAttribute.ProcessFunction(this, value);
        }

        public bool Value
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(17964);
            klass = StreamCollection.ProcessFunction(17968);
            constructed = StreamCollection.ProcessFunction(17972) != 0;
            indefinite = StreamCollection.ProcessFunction(17976) != 0;
        }

        public override byte[] EncodeContent()
        {
            byte[] result = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(17980));
            int index = StreamCollection.ProcessFunction(17984);
            // The current value is read through a helper that takes this, not through Value or
            // flag. The bool it returns picks which of the two codes goes into the byte.
            bool current = ActionTokenConditionAttribute.ProcessFunction(this);
            int code;
            if (!current)
            {
                code = StreamCollection.ProcessFunction(17988);
            }
            else
            {
                code = StreamCollection.ProcessFunction(17992);
            }
            byte encoded = PathEditor.ProcessFunction(code);
            result[index] = encoded;
            return result;
        }

        public static Asn1BooleanElement HideForm(byte[] e)
        {
            nuint length = FileAttributeConditionAttribute.ProcessFunction(e);
            // If the count reported for e differs from the single expected length, decoding
            // returns null instead of throwing, so callers must check for null.
            if ((int)length != StreamCollection.ProcessFunction(17996))
            {
                return null;
            }
            byte content = e[StreamCollection.ProcessFunction(18000)];
            byte falseValue = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(18004));
            int result;
            // Only a byte equal to falseValue reaches the second branch; every other content byte
            // takes the first.
            if (content != falseValue)
            {
                result = StreamCollection.ProcessFunction(18008);
            }
            else
            {
                result = StreamCollection.ProcessFunction(18012);
            }
            return new Asn1BooleanElement(result != 0);
        }
    }
}
