/*
 * Builds an AWS or Azure cloud-details object from the command's arguments and saves it through
 * MgmtApi.SaveCloudDetails. PowerShell picks the parameter set from the set-specific arguments
 * that are bound: Region, SecurityGroupIds and AvailabilityZoneToSubnet form "AWS", while Subnet,
 * SecurityGroupId and ResourceGroup form "Azure". DetailsName and CredentialsId belong to both
 * sets. ProcessRecord branches on the chosen set name, and ConvertToObjectMap turns the AWS
 * hashtable into a StringToObjectMap. A failed save is written as a non-terminating error, and a
 * successful result is handed to GetTaskResult.
 */
using Galtefen.PowerShell.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudDetailsOperation
{
    [OutputType(typeof(CloudDetails))]
    [Cmdlet(VerbsCommon.New, PublicConst.NounGallatecCloudDetails)]
    public class NewGallatecCloudDetails : PSCmdletCommon
    {
        /// <summary>
        /// No ParameterSetName is given here, so this parameter belongs to every set and is
        /// required for both AWS and Azure.
        /// </summary>
        [Parameter(Position = 0, Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.DetailsName))
        ]
        public string DetailsName { get; set; }

        [Parameter(
                Position = 1,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.CredentialsId)
            )]
        public string CredentialsId { get; set; }

        /// <summary>
        /// Positions 2 to 4 are declared again by the Azure parameters; this is allowed because the
        /// two groups sit in different parameter sets.
        /// </summary>
        [Parameter(Position = 2,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.newGallatecCeRegion),
                ParameterSetName = "AWS"
            )]
        public string Region { get; set; }

        [Parameter(Position = 3,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.SecurityGroupIds),
                ParameterSetName = "AWS"
            )]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// Every key and every value must be a string, because ConvertToObjectMap casts both; for
        /// example @{ 'zone-a' = 5 } fails with an InvalidCastException.
        /// </summary>
        [Parameter(Position = 4,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.AvailabilityZoneToSubnet),
                ParameterSetName = "AWS"
            )]

        public Hashtable AvailabilityZoneToSubnet { get; set; }

        [Parameter(
                Position = 2,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCloudDetailsSubnet),
                ParameterSetName = "Azure"
            )]
        public string Subnet { get; set; }

        [Parameter(Position = 3,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCloudDetailsSecurityGroupId),
                ParameterSetName = "Azure"
            )]
        public string SecurityGroupId { get; set; }

        [Parameter(Position = 4,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCloudDetailsResourceGroup),
                ParameterSetName = "Azure"
            )]
        public string ResourceGroup { get; set; }

        protected override void ProcessRecord()
        {
            CloudDetails cloudDetails = null;

            // The comparison is ordinal and case-sensitive, so it matches only because
            // ParameterSetName returns the exact names declared in the attributes above.
            if (this.ParameterSetName.Equals("AWS"))
            {
                cloudDetails = new AwsCloudDetails
                {
                    CredentialsId = new CredentialsId { Value = this.CredentialsId },
                    Name = DetailsName,
                    Region = Region,
                    SecurityGroupIds = SecurityGroupIds,
                    AvailabilityZoneToSubnet = ConvertToObjectMap(AvailabilityZoneToSubnet),
                };
            }
            else if (this.ParameterSetName.Equals("Azure"))
            {
                cloudDetails = new AzureCloudDetails
                {
                    CredentialsId = new CredentialsId { Value = this.CredentialsId },
                    Name = DetailsName,
                    Subnet = Subnet,
                    SecurityGroupId = SecurityGroupId,
                    ResourceGroup = ResourceGroup,
                };
            }

            var ret = MgmtApi.SaveCloudDetails(cloudDetails);
            // On failure, only the rebuilt error record is written, and GetTaskResult is not
            // called.
            if (ret.ResultStatus.Equals(Status.Failure))
            {
                this.WriteError(RebuildErrorRecord(ret.ErrorInfo));
            }
            else
            {
                GetTaskResult(ret);
            }
        }

        /// <summary>
        /// Each Hashtable entry is copied into the map as a string key with a string value, so the
        /// map ends up with as many entries as the table. An empty table gives an empty map.
        /// </summary>
        public static StringToObjectMap ConvertToObjectMap(Hashtable table)
        {
            var dictionary = new StringToObjectMap();
            foreach (DictionaryEntry entry in table)
            {
                dictionary.Add((string)entry.Key, (string)entry.Value);
            }
            return dictionary;
        }

    }
}
