/*
 * Describes one field: the Type it holds, an optional default as raw bytes, and whether the field
 * may be absent. The shorter constructors supply the missing arguments and chain to the
 * three-argument one. That constructor passes each value to its own helper rather than setting the
 * properties.
 */
using System;

namespace Jalrora.Core
{
    internal sealed class LineType
    {
        private bool isOptional;
        private byte[] defaultBytes;
        private Type valueType;

        public LineType(Type type)
            : this(type, null, StreamCollection.ProcessFunction(17844) != 0)
        {
        }

        public LineType(Type type, byte[] defaultValue)
            : this(type, defaultValue, StreamCollection.ProcessFunction(17848) != 0)
        {
        }

        public LineType(Type type, byte[] defaultValue, bool optional)
            : base()
        {
            LineConditionAttribute.ProcessFunction(this, type);
            LineEditorConditionAttribute.ProcessFunction(this, optional);
            ClientHelperConditionAttribute.ProcessFunction(this, defaultValue);
        }

        public bool Optional
        {
            get
            {
                return isOptional;
            }
            set
            {
                isOptional = value;
            }
        }

        public byte[] Default
        {
            get
            {
                return defaultBytes;
            }
            set
            {
                defaultBytes = value;
            }
        }

        public Type Type
        {
            get
            {
                return valueType;
            }
            set
            {
                valueType = value;
            }
        }
    }
}
