/*
 * Chooses which cloud edge node, NodeA or NodeB, a VM moved to the cloud should use. AWS
 * extensions go through availability-zone matching: a user-given node wins, two edges in one zone
 * default to NodeA, and otherwise the zone of the target subnet picks the edge that sits in it.
 * Every other provider takes the user's node as is, and the cmdlet ends with a terminating error
 * when none is given.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.ModelHelper.CloudExtension;
using Galtefen.PowerShell.Resources;
using Exceptions = Galtefen.PowerShell.Resources.Exceptions;

namespace Galtefen.PowerShell.Framework
{
    public class AutoEdgeNodePicker
    {

        public static string AutoChooseEdgeNode(Cmdlet parentCmdlet, MgmtApiErrorHandler mgmtApi, string userEdgeNode, string userSubnet, CloudExtensionDescriptionWrapper ceObject)
        {
            // Only AWS needs availability-zone logic; every other provider must name its edge
            // node.
            switch (ceObject.CloudProvider)
            {
                case CloudProvider.Aws:
                    // CloudInfo is cast to the AWS type here; an object of another type would
                    // throw InvalidCastException.
                    return AutoChooseEdgeNodeAws(parentCmdlet, mgmtApi, userEdgeNode, (AwsCloudExtension)ceObject.CloudInfo, ceObject.CloudExtensionId, userSubnet);
                default:
                    return AutoChooseEdgeNodeAzure(parentCmdlet, userEdgeNode);
            }
        }

        /// <summary>
        /// Despite the name, this serves every provider that is not AWS.
        /// </summary>
        private static string AutoChooseEdgeNodeAzure(Cmdlet parentCmdlet, string userEdgeNode)
        {
            if (string.IsNullOrEmpty(userEdgeNode))
            {
                parentCmdlet.ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.MissingEdgeNodeError),
                    ErrorId.BadInput, ErrorCategory.NotSpecified, null));
            }
            // Reached only with a non-empty node, since ThrowTerminatingError throws.
            return userEdgeNode;
        }

        private static string AutoChooseEdgeNodeAws(
            Cmdlet parentCmdlet,
            MgmtApiErrorHandler mgmtApi,
            string userEdgeNode,
            AwsCloudExtension awsCloudInfo,
            string ceId,
            string userSubnet)
        {
            // When both edges share a zone either works: the user's choice, else NodeA.
            if (IsSameEdgeNodesAZ(awsCloudInfo))
            {
                if (!string.IsNullOrEmpty(userEdgeNode))
                {
                    return userEdgeNode;
                }
                return PublicConst.NodeA;
            }
            if (!string.IsNullOrEmpty(userEdgeNode))
            {
                return userEdgeNode;
            }
            // An explicit user edge node skips the subnet lookup entirely.
            var subnetResult = mgmtApi.DescribeCeSubnets(ceId);
            if (Status.Failure.Equals(subnetResult.ResultStatus))
            {
                parentCmdlet.ThrowTerminatingError(subnetResult.ErrorInfo);
            }
            var subnetList = subnetResult.Response;
            // With no subnets to match, the default is NodeA.
            if (!subnetList.Any())
            {
                return PublicConst.NodeA;
            }
            // The zone is looked up for userSubnet among the extension's subnets; an empty result
            // falls back to NodeA below.
            var availabilityZone = AWSAvailabilityZone.GetAvailabilityZone(subnetList, userSubnet);
            parentCmdlet.WriteVerbose(string.Format(AuditMessages.AuditAvailabilityZone, availabilityZone));
            // For example, with edge A in us-east-1a and edge B in us-east-1b, a subnet zone of
            // US-EAST-1A picks NodeA because the match ignores case, and us-east-1b picks NodeB.
            var edgeA = (AwsCloudEdge)getCloudEdge(awsCloudInfo, EdgeNode.NodeA);
            // An unknown zone, or one matching edge A's zone, picks NodeA; any other zone picks
            // NodeB.
            if (string.IsNullOrEmpty(availabilityZone) || string.Equals(availabilityZone, edgeA.AvailabilityZone, System.StringComparison.OrdinalIgnoreCase))
            {
                return PublicConst.NodeA;
            }
            return PublicConst.NodeB;
        }

        /// <summary>
        /// When this is true, either node reaches the same zone, so no subnet lookup is needed.
        /// </summary>
        private static bool IsSameEdgeNodesAZ(AwsCloudExtension awsCloudInfo)
        {
            // Both edges must be present; a missing one returns null and throws on
            // AvailabilityZone.
            var edgeA = (AwsCloudEdge)getCloudEdge(awsCloudInfo, EdgeNode.NodeA);
            var edgeB = (AwsCloudEdge)getCloudEdge(awsCloudInfo, EdgeNode.NodeB);

            return string.Equals(edgeA.AvailabilityZone, edgeB.AvailabilityZone, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the first edge with the given node, or null when none matches; callers cast the
        /// result to AwsCloudEdge.
        /// </summary>
        private static CloudEdge getCloudEdge(CloudExtensionBase ce, EdgeNode node)
        {
            foreach (var edge in ce.CloudEdges)
            {
                if (edge.EdgeNode == node)
                {
                    return edge;
                }
            }
            return null;
        }
    }
}
