// Stand-in for the migration management server. The real server commands other machines and is
// not rebuilt here: this plain ASP.NET Core app keeps its state in memory, seeded from seed.json,
// and answers the REST calls the module makes, under galtefen/api/v411/ and galtefen/jmx/.
using System.Text;
using System.Text.RegularExpressions;

namespace GaltefenManager
{
    public static class ManagerServer
    {
        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// Builds the app with its routes; the tests start it in-process on a free port.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            var settings = builder.Configuration.GetSection("Manager");
            var app = builder.Build();
            var state = ManagerState.Load(Path.Combine(AppContext.BaseDirectory, settings["DataFile"]));
            var gate = new SemaphoreSlim(1, 1);

            // One request at a time, so the in-memory state needs no other locking.
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try { await next(); } finally { gate.Release(); }
            });
            // The client sends "api/v411//about/..." and trailing slashes: collapse them.
            app.Use((context, next) =>
            {
                var path = Regex.Replace(context.Request.Path.Value ?? "/", "/{2,}", "/");
                context.Request.Path = path.Length > 1 ? path.TrimEnd('/') : path;
                return next();
            });
            app.Use((context, next) =>
            {
                var expected = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(settings["User"] + ":" + settings["Password"]));
                if (context.Request.Headers.Authorization.ToString() != expected)
                {
                    context.Response.StatusCode = 401;
                    return Task.CompletedTask;
                }
                return next();
            });
            app.UseRouting();

            var api = app.MapGroup("/galtefen/api/v411");
            api.MapGet("/about/mgmthealthcheck", () => Json.Ok(state.HealthCheck()));
            TaskRoutes.Map(api, state);
            VmRoutes.Map(api, state);
            CeRoutes.Map(api, state);
            CloudRoutes.Map(api, state);
            MgmtRoutes.Map(api, state, app);
            RecommendationRoutes.Map(api, state);
            MoveRoutes.Map(api, state);
            return app;
        }
    }
}
