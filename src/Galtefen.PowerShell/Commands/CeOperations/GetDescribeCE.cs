/*
 * Lists cloud extensions, optionally narrowed by datacenter and by name. ProcessRecord first
 * normalizes the supplied datacenter IDs. It then fetches every extension in one DescribeCes call,
 * wraps each in a CloudExtensionDescriptionWrapper, and applies the datacenter filter before the
 * name filter. Each stage reports problems as non-terminating errors and passes an empty or
 * reduced list on, so the output is whatever survives all stages, written one element at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Resources;
using Status = Galtefen.PowerShell.Framework.Status;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Get, PublicConst.NounGallatecCe)]
    [OutputType(typeof(CloudExtensionDescriptionWrapper))]
    public class GetDescribeCE : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = false, ValueFromPipelineByPropertyName = true,
            HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.getGallatecCeDatacenterId))]
        public string[] DatacenterId { get; set; }
        [Parameter(Position = 1, Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.getGallatecCeCloudExtensionName))]
        public string Name { get; set; }

        protected override void ProcessRecord()
        {
            // dcIds stays null when no -DatacenterId is given, and FilterByDatacenterId treats
            // null as keeping every extension.
            List<string> dcIds = null;
            if (DatacenterId != null)
            {
                dcIds = DatacenterId.Select(ExtractDataCenterId).Where(dcid => dcid != null).ToList();
                // Every supplied ID was malformed, and ExtractDataCenterId has already reported
                // each one, so returning here prevents an unfiltered listing that would ignore the
                // requested filter.
                if (dcIds.Count == 0)
                {
                    return;
                }
            }

            var ceDescriptionList = GetCERequest();
            ceDescriptionList = FilterByDatacenterId(ceDescriptionList, dcIds);
            ceDescriptionList = FilterByName(ceDescriptionList);
            // The true argument enumerates the list, so each wrapper goes down the pipeline as its
            // own object; an empty list writes nothing.
            WriteObject(ceDescriptionList, true);
        }

        private List<CloudExtensionDescriptionWrapper> FilterByName(List<CloudExtensionDescriptionWrapper> ceDescriptionList)
        {
            if (Name == null)
            {
                return ceDescriptionList;
            }
            // String == is an exact, case-sensitive comparison, unlike the case-insensitive
            // datacenter match.
            var filteredList = ceDescriptionList.Where(ce => ce.Name == Name).ToList();
            // An unmatched name gives a non-terminating error; the empty list is still returned,
            // so nothing is written.
            if (filteredList.Count == 0)
            {
                WriteError(new ErrorRecord(new ElementNotFoundException(Name), ErrorId.ElementNotFound,
                    ErrorCategory.ObjectNotFound, DatacenterId));
            }
            return filteredList;
        }

        private List<CloudExtensionDescriptionWrapper> FilterByDatacenterId(List<CloudExtensionDescriptionWrapper> ceDescriptionList, List<string> dcIds)
        {
            if (dcIds == null)
            {
                return ceDescriptionList;
            }
            var filteredList = new List<CloudExtensionDescriptionWrapper>();
            // Results are grouped in the order the IDs were given, so an ID listed twice
            // contributes its extensions twice.
            foreach (var dcId in dcIds)
            {
                // The extracted ID is prefixed with PublicConst.Datacenter and then compared,
                // ignoring case, against each extension's DatacenterId.
                var filteredCeDescriptionList = ceDescriptionList.Where(ce => (PublicConst.Datacenter + dcId).Equals(ce.DatacenterId, StringComparison.OrdinalIgnoreCase))
                    .ToList();
                // A datacenter without extensions is reported and skipped, so the remaining IDs
                // are still processed.
                if (!filteredCeDescriptionList.Any())
                {
                    WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.NoCloudExtensionsOnDataCenter, dcId)), ErrorId.ElementNotFound, ErrorCategory.InvalidResult, null));
                    continue;
                }

                filteredList.AddRange(filteredCeDescriptionList);
            }
            return filteredList;
        }
        private string ExtractDataCenterId(string id)
        {
            // The whole lowercased string must be either datacenter-N or datacenter-datacenter-N,
            // where N is one or more digits, so the input's casing does not matter.
            var match = Regex.Match(id.ToLower(), @"(^datacenter-datacenter\-\d+$)|(^datacenter\-\d+$)");

            if (match.Success)
            {
                // Keeps only the trailing datacenter-N part: DATACENTER-Datacenter-42 becomes
                // datacenter-42, and datacenter-7 stays datacenter-7.
                var dataCenterExtractedId = Regex.Match(id.ToLower(), @"datacenter\-\d+$").Groups[0].Value.ToLower();
                WriteVerbose(string.Format(AuditMessages.AuditExtractDatacenterId, dataCenterExtractedId));
                return dataCenterExtractedId;
            }

            // A malformed ID produces a non-terminating error and null, and ProcessRecord drops
            // the null.
            WriteError(new ErrorRecord(new ArgumentException(Exceptions.InvalidDatacenterId), ErrorId.InvalidInputFormat, ErrorCategory.InvalidArgument, id));
            return null;
        }

        private List<CloudExtensionDescriptionWrapper> GetCERequest()
        {
            WriteDebug(string.Format(AuditMessages.AuditGetCeRequest, VerbsCommon.Get));

            // All extensions are fetched here; datacenter and name filtering happen afterwards in
            // memory.
            var mgmtResult = MgmtApi.DescribeCes();
            if (Status.Failure.Equals(mgmtResult.ResultStatus))
            {
                WriteError(RebuildErrorRecord(mgmtResult.ErrorInfo));
                return new List<CloudExtensionDescriptionWrapper>();
            }

            var ceDescriptions = mgmtResult.Response;
            // An empty response is also reported as an error. Both failure paths return an empty
            // list, so the later filters still receive a usable list.
            if (!ceDescriptions.Any())
            {
                WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.NoCloudExtensions)),
                    ErrorId.ElementNotFound, ErrorCategory.InvalidResult, null));
                return new List<CloudExtensionDescriptionWrapper>();
            }
            return ConvertToFlatCEObject(ceDescriptions);
        }

        private List<CloudExtensionDescriptionWrapper> ConvertToFlatCEObject(IList<CloudExtensionDescription> ceDescriptions)
        {
            return ceDescriptions.Select(ceDesc =>
            new CloudExtensionDescriptionWrapper(ceDesc)).ToList();
        }
    }
}
