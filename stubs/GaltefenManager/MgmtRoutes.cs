// Part of the management server's stand-in: its own upgrade, R55-R56, and JMX operations, R57.
using System.Net;
using Galtefen.PowerShell.Generated.Model;
using Newtonsoft.Json;

namespace GaltefenManager
{
    public partial class ManagerState
    {
        /// <summary>
        /// Downloaded upgrade packages: checksum to url.
        /// </summary>
        public Dictionary<string, string> Packages { get; } = new Dictionary<string, string>();
    }

    public static class MgmtRoutes
    {
        /// <summary>
        /// The JMX operations the stand-in knows, on its own state; parameters name states to count.
        /// </summary>
        private static readonly Dictionary<string, Func<ManagerState, string[], object>> Operations = new(StringComparer.OrdinalIgnoreCase)
        {
            ["taskCount"] = (state, states) => state.Data.Tasks.Count(t => states.Length == 0 || states.Contains(t.State.ToString(), StringComparer.OrdinalIgnoreCase)),
            ["vmCount"] = (state, states) => state.Data.Vms.Count(v => states.Length == 0 || states.Contains(v.StateInfo.State.ToString(), StringComparer.OrdinalIgnoreCase)),
            ["ceCount"] = (state, states) => state.Data.CloudExtensions.Count(c => states.Length == 0 || states.Contains(c.StateInfo.State.ToString(), StringComparer.OrdinalIgnoreCase))
        };

        /// <summary>
        /// R55-R56 go under the api group; JMX lies outside it, under galtefen/jmx/ on the app.
        /// </summary>
        public static void Map(RouteGroupBuilder api, ManagerState state, IEndpointRouteBuilder app)
        {
            api.MapPost("/mgmt/downloadupgradepackage", (HttpContext context, string url, string checksum) =>
                Json.Ok(state.RunTask(context, TaskType.DownloadManagementPackage, null, () =>
                {
                    state.Packages[checksum] = url;
                    return null;
                })));
            api.MapPost("/mgmt/upgrade", (HttpContext context, string checksum) =>
                Json.Ok(state.RunTask(context, TaskType.UpgradeManagement, null, () =>
                    state.Packages.ContainsKey(checksum) ? null : "No downloaded upgrade package has checksum " + checksum)));

            app.MapPost("/galtefen/jmx/{**operation}", async (HttpContext context, string operation) =>
            {
                var form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : null;
                var parameters = form == null ? Array.Empty<string>() : form["param"].ToArray();
                var known = Operations.TryGetValue(operation, out var run);
                var result = known ? run(state, parameters) : "Unknown operation; known: " + string.Join(", ", Operations.Keys);
                var status = known ? 200 : 404;
                if (context.Request.Headers.Accept.ToString().Contains("text/html"))
                {
                    var items = string.Concat(parameters.Select(p => "<li>" + WebUtility.HtmlEncode(p) + "</li>"));
                    return Results.Content("<html><body><h1>" + WebUtility.HtmlEncode(operation) + "</h1><ul>" + items +
                                           "</ul><p>" + WebUtility.HtmlEncode(result.ToString()) + "</p></body></html>", "text/html", null, status);
                }
                return Results.Content(JsonConvert.SerializeObject(new { operation, parameters, result }), "application/json", null, status);
            });
        }
    }
}
