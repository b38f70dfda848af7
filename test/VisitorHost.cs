using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Zalvotia.Ics.Visitor.Tests;

// The host on a new SQLite file, with the given settings over host/appsettings.json.
public class VisitorHost(params (string, string)[] settings) : WebApplicationFactory<Program>
{
    public HttpClient Client => field ??= CreateClient();

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(
            settings.Append(("ConnectionStrings:Default", "Data Source=" + Path.GetTempFileName())).ToDictionary(s => s.Item1, s => s.Item2)));

    // Posts to a page as its form does, with the antiforgery token that the page gives.
    public async Task<HttpResponseMessage> PostAsync(string url, string fields)
    {
        var token = Regex.Match(await Client.GetStringAsync(url), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        return await Client.PostAsync(url, new StringContent($"{fields}&__RequestVerificationToken={token}", Encoding.UTF8, "application/x-www-form-urlencoded"));
    }

    // Calls a list method as the index scripts do, and gives one member of each item.
    public async Task<string> ListAsync(string path, object input, string member = "name")
    {
        var list = await (await Client.PostAsJsonAsync("/api/app/" + path, input)).Content.ReadFromJsonAsync<JsonElement>();
        return string.Join(",", list.GetProperty("items").EnumerateArray().Select(item => item.GetProperty(member)));
    }

    public async Task<string> AreaAsync(string name)
    {
        await PostAsync("/Visitor/Infos/VisitorArea/CreateModal", "ViewModel.Name=" + name);
        return await ListAsync("visitor-area/get-list", new { Name = name }, "id");
    }
}
