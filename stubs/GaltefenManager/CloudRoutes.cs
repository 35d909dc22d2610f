// Part of the management server's stand-in: cloud credentials, cloud details and suggested names, R40-R50.
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public partial class ManagerState
    {
        public Dictionary<string, CloudCredentials> Credentials { get; } = new Dictionary<string, CloudCredentials>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, CloudDetails> Details { get; } = new Dictionary<string, CloudDetails>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// What the server tells of stored credentials: id, provider and the public part, never the
        /// secret. The model has no Azure description class: GCPCredentialsDescription, the one with
        /// a clientId, carries Azure's.
        /// </summary>
        public CredentialsDescription DescribeCredentials(string name)
        {
            var id = new CredentialsId { Value = name };
            return Credentials[name] is AwsCredentials aws
                ? new AwsCredentialsDescription { Id = id, CloudProvider = CloudProvider.Aws, AccessKey = aws.AccessKey }
                : new GCPCredentialsDescription { Id = id, CloudProvider = CloudProvider.Azure, ClientId = ((AzureCredentials)Credentials[name]).ClientId };
        }
    }

    public static class CloudRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            api.MapPut("/cloud/credentials/{name}", async (HttpContext context, string name) =>
            {
                var credentials = await Json.ReadBody<CloudCredentials>(context.Request);
                if (credentials is not AwsCredentials && credentials is not AzureCredentials)
                {
                    return Json.Error(context, 400, "Credentials must be AwsCredentials or AzureCredentials");
                }
                state.Credentials[name] = credentials;
                return Json.Ok(new CredentialsId { Value = name });
            });
            api.MapGet("/cloud/credentials", () => Json.Ok(state.Credentials.Keys.Select(state.DescribeCredentials).ToList()));
            api.MapGet("/cloud/credentials/{name}", (HttpContext context, string name) =>
                state.Credentials.ContainsKey(name) ? Json.Ok(state.DescribeCredentials(name)) : Json.Error(context, 404, "Credentials " + name + " were not found"));
            api.MapDelete("/cloud/credentials/{name}", (HttpContext context, string name) =>
                state.Credentials.Remove(name) ? Results.Ok() : Json.Error(context, 404, "Credentials " + name + " were not found"));

            // Details are kept once their credentials exist; the task fails for a name already taken.
            api.MapPost("/cloud/details", async (HttpContext context) =>
            {
                var details = await Json.ReadBody<CloudDetails>(context.Request);
                if (details?.Name == null)
                {
                    return Json.Error(context, 400, "Cloud details need a name");
                }
                if (details.CredentialsId?.Value == null || !state.Credentials.ContainsKey(details.CredentialsId.Value))
                {
                    return Json.Error(context, 404, "Credentials " + details.CredentialsId?.Value + " were not found");
                }
                return Json.Ok(state.RunTask(context, TaskType.CreateCloudDetails, details.CredentialsId, () =>
                {
                    if (state.Details.ContainsKey(details.Name))
                    {
                        return "Cloud details " + details.Name + " already exist";
                    }
                    details.Status = CloudDetailsStatus.Ready;
                    state.Details[details.Name] = details;
                    return null;
                }));
            });
            api.MapGet("/cloud/details", () => Json.Ok(state.Details.Values.ToList()));
            api.MapGet("/cloud/details/{name}", (HttpContext context, string name) =>
                state.Details.TryGetValue(name, out var details) ? Json.Ok(details) : Json.Error(context, 404, "Cloud details " + name + " were not found"));
            api.MapDelete("/cloud/details/{name}", (HttpContext context, string name) =>
                !state.Details.TryGetValue(name, out var details)
                    ? Json.Error(context, 404, "Cloud details " + name + " were not found")
                    : Json.Ok(state.RunTask(context, TaskType.DeleteCloudDetails, details.CredentialsId, () => state.Details.Remove(name) ? null : "Cloud details " + name + " were not found")));

            // A repair makes the details Ready again while their credentials exist, else Impaired.
            api.MapPost("/cloud/details/{name}/operations/repair", (HttpContext context, string name) =>
                !state.Details.TryGetValue(name, out var details)
                    ? Json.Error(context, 404, "Cloud details " + name + " were not found")
                    : Json.Ok(state.RunTask(context, TaskType.RepairCloudDetails, details.CredentialsId, () =>
                    {
                        var ok = state.Credentials.ContainsKey(details.CredentialsId.Value);
                        details.Status = ok ? CloudDetailsStatus.Ready : CloudDetailsStatus.Impaired;
                        return ok ? null : "Credentials " + details.CredentialsId.Value + " were not found";
                    })));

            // GCP: lower-case letters, digits and hyphens, starting with a letter, at most 63 characters.
            api.MapGet("/cloud/gcp/suggestedname", (string originalName) =>
                Results.Text(Suggest(originalName.ToLowerInvariant(), "[^a-z0-9-]", "^[^a-z]+", 63, "vm")));
            // Azure (a VM name): letters, digits and hyphens, starting with a letter or digit, not
            // ending with a hyphen, at most 64 characters.
            api.MapGet("/cloud/azure/suggestedname", (string originalName) =>
                Results.Text(Suggest(originalName, "[^A-Za-z0-9-]", "^-+", 64, "vm")));
        }

        /// <summary>
        /// Every character outside the rule becomes a hyphen, runs of hyphens fold into one, a bad
        /// start is dropped, the name is cut to the limit and a trailing hyphen dropped.
        /// </summary>
        private static string Suggest(string name, string notAllowed, string badStart, int limit, string fallback)
        {
            name = Regex.Replace(Regex.Replace(name, notAllowed, "-"), "-{2,}", "-");
            name = Regex.Replace(name, badStart, "");
            name = name.Substring(0, Math.Min(limit, name.Length)).TrimEnd('-');
            return name.Length == 0 ? fallback : name;
        }
    }
}
