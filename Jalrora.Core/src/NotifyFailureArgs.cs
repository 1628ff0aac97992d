/*
 * Read-only failure details for a notification; it derives from VectorList, so it also carries the
 * exception, error code, message and retry flag. The payload is JSON text in lastName and bytes in
 * azc, with no public setters. Each getter converts from the other form when its own field is null
 * and caches the result. ClientId and Tag are read from the base class's keyed storage.
 */
using System;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class NotifyFailureArgs : VectorList
    {
        internal string lastName;
        internal byte[] azc;

        /// <summary>
        /// GUID of the client.
        /// </summary>
        public System.Guid ClientId
        {
          get
          {
            string v = ClearClient(ToolboxLoader.ProcessFunction(82271));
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
            string v = lastName;
            byte[] data = azc;

            // Cached JSON is returned first; otherwise the bytes become a JSON string via
            // HashHexConverter, which is cached in lastName.
            if (v != null)
                return v;
            if (data != null)
            {
                string q = HashHexConverter.QuoteSymbol(data);
                v = JsonTextSerializer.SerializeString(q);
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
                var v = azc;

                string dataString = lastName;
                if (v != null)
                    return v;
                if (dataString != null)
                {
                    string r = JsonTextSerializer.DeserializeString(dataString);

                    // A failed conversion caches and returns the shared
                    // ConnectionEventArgsActionInfo array.
                    if (!HashHexConverter.ProcessFunction(r, out v)) v = ConnectionEventArgsActionInfo.lastName;

                    azc = v;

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

                // This is the same reference test as NotifyArgs.IsBinary, but matched against its
                // own StreamCollection value.
                return (v == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(34036);
            }
        }

        public string Tag
        {
            get { return JsonTextSerializer.DeserializeString(ClearClient(ToolboxLoader.ProcessFunction(81824))); }
        }
    }
}
