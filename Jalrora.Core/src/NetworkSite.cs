/*
 * Holds the fixed key "ws-client.txt" under which StubResolver stores and reads encoded key bytes
 * in its KeyParams dictionary.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public static class NetworkSite 
    {
        public static String ProcessFunction { get { return "ws-client.txt"; } }

    }

}
