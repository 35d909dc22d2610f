// Part of the management server's stand-in: the task store, R36-R39.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public static class TaskRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            api.MapGet("/tasks", () => Json.Ok(new TaskDescriptionPage { Content = state.Data.Tasks }));

            // The filter names the VM by its managed id; task entities hold its origin id.
            api.MapPost("/tasks", async (HttpContext context) =>
            {
                var request = await Json.ReadBody<PageRequest>(context.Request);
                var filter = request?.Filter as TaskEntityIdFilter;
                var vm = filter?.Id == null ? null : state.FindVm(filter.Id.Value);
                var ids = new[] { filter?.Id?.Value, vm?.Origin.EntityId }.Where(id => id != null);
                var tasks = state.Data.Tasks.Where(t => filter == null || ids.Contains(t.Entity?.Value, StringComparer.OrdinalIgnoreCase));
                return Json.Ok(new TaskDescriptionPage { Content = tasks.ToList() });
            });

            api.MapGet("/tasks/{id}", (HttpContext context, string id) =>
            {
                var task = state.FindTask(id);
                return task == null ? Json.Error(context, 404, "Task " + id + " was not found") : Json.Ok(task);
            });

            // Cancelling ends a running task as Cancelled; a finished task stays as it is.
            api.MapDelete("/tasks/{id}", (HttpContext context, string id) =>
            {
                var task = state.FindTask(id);
                if (task == null)
                {
                    return Json.Error(context, 404, "Task " + id + " was not found");
                }
                if (task.State == TaskState.Running)
                {
                    task.State = TaskState.Cancelled;
                    task.EndTime = DateTime.UtcNow;
                }
                return Json.Ok(task);
            });
        }
    }
}
