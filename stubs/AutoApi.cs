// Stand-in for ABP's auto API (not served by NuGet): POST api/app/<service>/<method> calls <Method>Async of
// I<Service>AppService with the JSON body's members as its arguments.
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Volo.Abp.AspNetCore.Mvc;

public static class AutoApiEndpointRouteBuilderExtensions
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerOptions.Web) { Converters = { new JsonStringEnumConverter() } };

    public static void MapAutoApi(this IEndpointRouteBuilder endpoints, Assembly assembly)
    {
        // Every method is reached by POST with a JSON body, unlike ABP's auto API controllers,
        // which pick GET, POST, PUT or DELETE from the method name's prefix.
        endpoints.MapPost("api/app/{service}/{method}", async (HttpContext context, string service, string method) =>
        {
            var type = assembly.GetTypes().Single(t => t.IsInterface && t.Name == $"I{Pascal(service)}AppService");
            var action = type.GetMethod(Pascal(method) + "Async");
            var body = new Dictionary<string, JsonElement>(
                await context.Request.ReadFromJsonAsync<Dictionary<string, JsonElement>>() ?? new(), StringComparer.OrdinalIgnoreCase);
            var arguments = action.GetParameters().Select(parameter => body.TryGetValue(parameter.Name, out var value)
                ? value.Deserialize(parameter.ParameterType, JsonOptions)
                : parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null).ToArray();
            var task = (Task)action.Invoke(context.RequestServices.GetService(type), arguments);
            await task;
            return action.ReturnType.IsGenericType ? Results.Json(task.GetType().GetProperty("Result").GetValue(task)) : Results.NoContent();
        });
    }

    private static string Pascal(string kebab) => string.Concat(kebab.Split('-').Select(part => char.ToUpper(part[0]) + part[1..]));
}
