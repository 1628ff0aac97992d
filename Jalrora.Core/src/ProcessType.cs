/*
 * Read-only payload passed to NotifyArgs.OnSuccess callbacks. It is held as JSON text in lastName
 * and bytes in azd, both filled internally, and each getter converts lazily from the other form
 * and caches it. ClientId parses the stored string to a Guid, or gives Guid.Empty when NetworkInfo
 * rejects it, and Tag is deserialized from the base class's keyed storage.
 */
using System;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ProcessType : MenuHelper
    {
        internal string lastName;
        internal byte[] azd;

        public System.Guid ClientId
        {
            get
            {
                var v = this.ClearClient(ToolboxLoader.ProcessFunction(82271));
                System.Guid? value = JsonTextSerializer.bmu(v);
                if (NetworkInfo.ProcessFunction(ref value))
                {
                    return BuilderTable.ProcessFunction(ref value);
                }
                return System.Guid.Empty;
            }
        }

        public string DataJson
        {
            get
            {
                var v = lastName;
                byte[] array = azd;

                if (v != null)
                    return v;
                if (array != null)
                {
                    // HashHexConverter turns the bytes into a string, which is JSON-serialized and
                    // cached so later reads skip the conversion.
                    string s = HashHexConverter.QuoteSymbol(array);
                    v = JsonTextSerializer.SerializeString(s);

                    lastName = v;
                    return v;
                }
                return null;
            }
        }

        public byte[] DataBytes
        {
            get
            {
                var v = azd;

                string dataString = lastName;
                if (v != null)
                    return v;
                if (dataString != null)
                {
                    string r = JsonTextSerializer.DeserializeString(dataString);

                    // If the conversion fails, the shared ConnectionEventArgsActionInfo array is
                    // cached and returned in place of bytes.
                    if (!HashHexConverter.ProcessFunction(r, out v)) v = ConnectionEventArgsActionInfo.lastName;

                    azd = v;

                    return v;
                }
                return null;
            }
        }

        public bool IsBinary
        {
            get
            {
                byte[] v = DataBytes;

                // Compares DataBytes by reference with that shared array and checks the resulting
                // 1 or 0 against a StreamCollection value.
                return (v == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(34040);
            }
        }

        public string Tag
        {
            get { return JsonTextSerializer.DeserializeString(this.ClearClient(ToolboxLoader.ProcessFunction(81824))); }
        }
    }
}
