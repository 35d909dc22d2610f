// Part of the management server's stand-in: the cloud extensions, R02-R16.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public static class CeRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            api.MapGet("/cloudextensions", () => Json.Ok(state.Data.CloudExtensions));

            api.MapGet("/cloudextensions/{ce}", (HttpContext context, string ce) =>
            {
                var found = state.FindCe(ce);
                return found == null ? Json.Error(context, 404, "Cloud extension " + ce + " was not found") : Json.Ok(found);
            });
        }
    }
}
