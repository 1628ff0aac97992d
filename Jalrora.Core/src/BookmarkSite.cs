namespace Jalrora.Core
{
    internal sealed class BookmarkSite
    {
        /// <summary>
        /// The kind of IP address the text holds; Unknown when it is null or not an IP address.
        /// </summary>
        internal static PluginEventArgs ProcessFunction(string e)
        {
            System.Net.IPAddress address;
            if (e == null || !System.Net.IPAddress.TryParse(e, out address))
                return PluginEventArgs.Unknown;
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                return PluginEventArgs.IPv6;
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                return PluginEventArgs.IPv4;
            return PluginEventArgs.Unknown;
        }

        /// <summary>
        /// The unicast addresses of the local network interfaces that are up, loopback excluded: the
        /// IPv4 ones when e is set and the IPv6 ones when o is set.
        /// </summary>
        internal static string[] ProcessFunction(bool e, bool o)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus != System.Net.NetworkInformation.OperationalStatus.Up ||
                    adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                    continue;
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation info in adapter.GetIPProperties().UnicastAddresses)
                {
                    System.Net.IPAddress address = info.Address;
                    if ((e && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ||
                        (o && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && !address.IsIPv6LinkLocal))
                        result.Add(address.ToString());
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// The bytes of an IP address (4 for IPv4, 16 for IPv6); null when the text is not an IP address.
        /// </summary>
        internal static byte[] bqe(string e)
        {
            System.Net.IPAddress address;
            if (e == null || !System.Net.IPAddress.TryParse(e, out address))
                return null;
            return address.GetAddressBytes();
        }

        /// <summary>
        /// Resolves a host name (or IP address text) to the text of its IP addresses.
        /// </summary>
        internal static string[] ResolveAddresses(string e)
        {
            System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(e);
            string[] result = new string[addresses.Length];
            for (int i = 0; i < addresses.Length; i++)
                result[i] = addresses[i].ToString();
            return result;
        }
    }
}
