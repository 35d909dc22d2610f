/*
 * Picks one IPv4 address of the local machine and returns it as text. It first resolves the host's
 * own name through DNS and takes the first IPv4 address that isn't on an adapter using automatic
 * private addressing. If that lookup throws a SocketException or finds nothing, it scans the
 * adapters directly. The scan takes the first preferred IPv4 unicast address on an adapter that is
 * up and not using automatic private addressing. When neither path finds an address, the result is
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Galtefen.PowerShell.Framework
{
    public static class NetworkUtils
    {
        public static string GetLocalIpAddress()
        {
            var ipWithDns = GetLocalIPAddressWithDns();
            return ipWithDns ?? GetLocalIpAddressNoDns();
        }

        private static string GetLocalIPAddressWithDns()
        {
            // All unicast addresses of such adapters go into the set, IPv6 ones too; the IPv4
            // filter below removes the rest.
            var ignoredAddresses = GetIgnoredAddresses();
            IPHostEntry host;
            try
            {
                host = Dns.GetHostEntry(Dns.GetHostName());
            }
            catch (SocketException)
            {
                // Null, not an empty string, so that GetLocalIpAddress falls through to the
                // adapter scan.
                return null;
            }

            return host.AddressList
                .Where(ip => !ignoredAddresses.Contains(ip))
                .Where(ip => ip.AddressFamily == AddressFamily.InterNetwork)
                .Select(ip => ip.ToString())
                .FirstOrDefault();
        }

        /// <summary>
        ///     NICs with APIPA address will return valid InterNetwork address via Dns.GetHostEntry (but we don't want them).
        /// </summary>
        private static HashSet<IPAddress> GetIgnoredAddresses()
        {
            var nics = NetworkInterface.GetAllNetworkInterfaces();
            var ignoredAddresses = new HashSet<IPAddress>();

            foreach (var nic in nics)
            {
                if (!IsApipaAddress(nic))
                {
                    continue;
                }

                foreach (var addressInfo in nic.GetIPProperties().UnicastAddresses)
                {
                    ignoredAddresses.Add(addressInfo.Address);
                }
            }

            return ignoredAddresses;
        }

        /// <summary>
        /// True only when the adapter reports IPv4 properties with automatic private addressing
        /// active. An adapter without IPv4, or one whose properties throw one of the two caught
        /// exceptions, counts as not APIPA and stays eligible.
        /// </summary>
        private static bool IsApipaAddress(NetworkInterface nic)
        {
            try
            {
                var ipv4Properties = nic.GetIPProperties().GetIPv4Properties();
                return ipv4Properties != null && ipv4Properties.IsAutomaticPrivateAddressingActive;
            }
            catch (Exception e) when (e is NetworkInformationException || e is PlatformNotSupportedException)
            {
                return false;
            }
        }
    
        private static string GetLocalIpAddressNoDns()
        {
            NetworkInterface[] nics;
            try
            {
                nics = NetworkInterface.GetAllNetworkInterfaces();
            }
            catch (NetworkInformationException)
            {
                // An empty string here and at the end, since this scan is the last resort and
                // GetLocalIpAddress returns its result as is.
                return string.Empty;
            }

            foreach (var nic in nics)
            {
                // Adapters that are down, testing or in any state other than Up are skipped, as
                // are APIPA ones.
                if (nic.OperationalStatus != OperationalStatus.Up || IsApipaAddress(nic))
                {
                    continue;
                }

                foreach (var ipInfo in nic.GetIPProperties().UnicastAddresses)
                {
                    // Only addresses in the Preferred state count; tentative, duplicate and
                    // deprecated ones are passed over.
                    var isIpPreffered =
                        ipInfo.DuplicateAddressDetectionState == DuplicateAddressDetectionState.Preferred;
                    var isIpv4 = ipInfo.Address.AddressFamily == AddressFamily.InterNetwork;

                    if (isIpPreffered && isIpv4)
                    {
                        return ipInfo.Address.ToString();
                    }
                }
            }
            return string.Empty;
        }
    }
}
