/*
 * Scans the subnets in order and returns the availability zone of the first one whose Id matches
 * subnetId, ignoring case. Returns null when none matches.
 */
using System.Collections.Generic;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Framework
{
    public class AWSAvailabilityZone
    {
        public static string GetAvailabilityZone(IList<Subnet> subnets, string subnetId)
        {
            foreach (var subnet in subnets)
            {
                if (string.Equals(subnet.Id, subnetId, System.StringComparison.OrdinalIgnoreCase))
                {
                    return subnet.AvailabilityZone;
                }
            }
            return null; 
        }
    }
}
