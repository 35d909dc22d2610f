/*
 * Flattens a ManagedVmDescription into public fields for display. The origin entity id goes to the
 * base wrapper, id objects are unwrapped to plain strings, state values are copied from StateInfo,
 * and the cloud target supplies the power state. ToString lists every field on one line.
 */
using System.Collections.Generic;
using System.Linq;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.ModelHelper
{
    public class ManagedVmDescriptionWrapper : VmDescriptionWrapper
    {
        public string GallatecId;

        public ManagedVmState? State;

        public RunMode? RunMode;

        public MigrationState? MigrationState;

        public EdgeNode? EdgeNode;

        public string CloudExtension;

        public StoragePolicy? StoragePolicy;

        public List<string> ActiveTasks;

        public PowerState? PowerState;

        public CloudVmInfo CloudInfo;

        public string CloudDetailsName;

        /// <summary>
        /// Origin, StateInfo and StateInfo.Id are dereferenced without checks; CloudExtension,
        /// ActiveTasks and Target may be null.
        /// </summary>
        public ManagedVmDescriptionWrapper(ManagedVmDescription managedVmDescription) : base(managedVmDescription.Origin.EntityId)
        {
            GallatecId = managedVmDescription.StateInfo.Id.Value;
            State = managedVmDescription.StateInfo.State;
            MigrationState = managedVmDescription.StateInfo.MigrationState;
            EdgeNode = managedVmDescription.StateInfo.PreferredEdgeNode;
            CloudExtension = managedVmDescription.StateInfo.CloudExtension == null ? null : managedVmDescription.StateInfo.CloudExtension.Value;
            StoragePolicy = managedVmDescription.StateInfo.StoragePolicy;
            // Each task id object is reduced to its Value; a null list stays null and an empty one
            // gives an empty list.
            ActiveTasks = managedVmDescription.StateInfo.ActiveTasks == null ? null : managedVmDescription.StateInfo.ActiveTasks.Select(taskId => taskId.Value).ToList();
            RunMode = managedVmDescription.StateInfo.RunMode;
            CloudInfo = managedVmDescription.Target;
            CloudDetailsName = managedVmDescription.Origin.CloudDetailsName;
            // PowerState stays null when there is no cloud target.
            if (CloudInfo != null)
            {
                PowerState = CloudInfo.PowerState;
            }
        }

        public override string ToString()
        {
            // Null fields format as empty text; e.g. a VM with no cloud target shows "PowerState:
            // , CloudInfo: ".
            return string.Format(
                "Id: {0}, State: {1}, RunMode: {2}, MigrationState: {3}, EdgeNode: {4}, CloudExtensionId: {5}, StoragePolicy: {6}, ActiveTasks: {7}, PowerState: {8}, CloudInfo: {9}, GallatecId: {10}",
                Id, State, RunMode, MigrationState, EdgeNode, CloudExtension, StoragePolicy,
                ActiveTasks, PowerState, CloudInfo, GallatecId);
        }
    }
}
