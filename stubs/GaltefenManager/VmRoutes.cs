// Part of the management server's stand-in: the VMs, R21-R35.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public static class VmRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            // OriginIdFilter matches origin ids, IdFilter managed ids, no filter every VM;
            // filterManagedVms=True leaves out the VMs that are not managed.
            api.MapPost("/vms", async (HttpContext context) =>
            {
                var request = await Json.ReadBody<PageRequest>(context.Request);
                var managedOnly = bool.TryParse(context.Request.Query["filterManagedVms"], out var flag) && flag;
                var ids = (request?.Filter as OriginIdFilter)?.Ids ?? (request?.Filter as IdFilter)?.Ids;
                var vms = state.Data.Vms.Where(vm => !managedOnly || vm.StateInfo.State != ManagedVmState.Unmanaged);
                if (ids != null)
                {
                    var wanted = new HashSet<string>(ids.Select(id => id.Value), StringComparer.OrdinalIgnoreCase);
                    vms = vms.Where(vm => wanted.Contains(request.Filter is OriginIdFilter ? vm.Origin.EntityId : vm.StateInfo.Id.Value));
                }
                return Json.Ok(new ManagedVmDescriptionPage { Content = vms.ToList() });
            });

            api.MapGet("/vms/{id}", (HttpContext context, string id) =>
            {
                var vm = state.FindVm(id);
                return vm == null ? Json.Error(context, 404, "VM " + id + " was not found") : Json.Ok(vm);
            });
        }
    }
}
