/*
 * End-to-end tests over the whole host. Each test starts its own VisitorHost on a new SQLite file
 * and drives the page forms and the auto API. It then asserts on rendered HTML or on listed items.
 * Records are written straight into the database, since the record service has no create method.
 * Users and permissions come from the host settings.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.UI.Navigation;
using Xunit;
using Zalvotia.Ics.Visitor.Enums;
using Zalvotia.Ics.Visitor.Records;
using Zalvotia.Ics.Visitor.Web.Menus;

namespace Zalvotia.Ics.Visitor.Tests;

public class VisitorTests
{
    /// <summary>
    /// Ids of users the host settings must list; the manager test expects them stored as Ada Admin
    /// and porter.
    /// </summary>
    private const string Ada = "3a1c0000-0000-0000-0000-000000000001", Porter = "3a1c0000-0000-0000-0000-000000000003";
    private const string Areas = "/Visitor/Infos/VisitorArea/", Doors = "/Visitor/Infos/VisitorDoor/";
    private const string Managers = "/Visitor/Infos/VisitorAreaManager/CreateModal?areaId=";

    /// <summary>
    /// Sets Identity:Permissions:0 to 3, using null past the given names, so up to four names fill
    /// every slot; for example, Granted() sets all four to null.
    /// </summary>
    private static (string, string)[] Granted(params string[] names) =>
        Enumerable.Range(0, 4).Select(i => ($"Identity:Permissions:{i}", names.ElementAtOrDefault(i))).ToArray();

    /// <summary>
    /// Writes through a fresh scope's context. CardNumber is C- plus the name, e.g. C-Bob, and
    /// every entry falls on the same day at the given hour.
    /// </summary>
    private static Task AddRecordAsync(VisitorHost host, string areaId, string name, int hour, VisitorRecordCheckState checkState)
    {
        var dbContext = host.Services.CreateScope().ServiceProvider.GetRequiredService<VisitorDbContext>();
        dbContext.Add(new VisitorRecord { AreaId = Guid.Parse(areaId), Name = name, CardNumber = "C-" + name, EntryTime = new(2026, 12, 18, hour, 0, 0), CheckState = checkState });
        return dbContext.SaveChangesAsync();
    }

    [Fact]
    public async Task Host_starts_and_serves_the_area_page_with_its_script()
    {
        using var host = new VisitorHost();
        Assert.Contains("/Pages" + Areas + "index.js", await host.Client.GetStringAsync(Areas));
        Assert.Contains("visitor-area/get-list", await host.Client.GetStringAsync("/Pages" + Areas + "index.js"));
    }

    [Fact]
    public async Task Main_menu_holds_the_granted_entries_only()
    {
        using var some = new VisitorHost(Granted("Ics.Visitor.VisitorDoor", "Ics.Visitor.MyCheck"));
        var page = await some.Client.GetStringAsync("/Visitor/MyCheck");
        Assert.Contains("\"/Visitor/MyCheck\">My check<", page);
        Assert.Contains("\"/Visitor/Infos/VisitorDoor\">Doors<", page);
        Assert.DoesNotContain("\"/Visitor/Infos/VisitorArea", page);

        var other = new ApplicationMenuItem("User", "User");
        await new VisitorMenuContributor().ConfigureMenuAsync(new MenuConfigurationContext(other, some.Services));
        Assert.Empty(other.Items);

        using var none = new VisitorHost(Granted());
        Assert.DoesNotContain("<b>Visitor</b>", await none.Client.GetStringAsync("/Visitor/MyCheck"));
    }

    [Fact]
    public async Task Areas_are_created_found_by_name_and_edited()
    {
        using var host = new VisitorHost();
        await host.PostAsync(Areas + "CreateModal", "ViewModel.Name=Lobby&ViewModel.OrderNum=2");
        await host.PostAsync(Areas + "CreateModal", "ViewModel.Name=Lab&ViewModel.OrderNum=1");
        var lobby = await host.ListAsync("visitor-area/get-list", new { Name = "Lob" }, "id");

        await host.PostAsync(Areas + "EditModal?id=" + lobby, "ViewModel.Name=Hall&ViewModel.OrderNum=3&ViewModel.Remark=East");
        Assert.Equal("East", await host.ListAsync("visitor-area/get-list", new { Name = "Hall" }, "remark"));
    }

    [Fact]
    public async Task Doors_are_listed_by_area_keep_it_when_edited_and_need_a_name()
    {
        using var host = new VisitorHost();
        var (lobby, lab) = (await host.AreaAsync("Lobby"), await host.AreaAsync("Lab"));
        await host.PostAsync(Doors + "CreateModal", $"ViewModel.AreaId={lobby}&ViewModel.Name=Main");
        await host.PostAsync(Doors + "CreateModal", $"ViewModel.AreaId={lab}&ViewModel.Name=Side");
        Assert.Equal("Main,Side", await host.ListAsync("visitor-door/get-list", new { }));

        var main = await host.ListAsync("visitor-door/get-list", new { AreaId = lobby }, "id");
        // The edit form sends no AreaId, yet the door must still be listed under Lobby.
        await host.PostAsync(Doors + "EditModal?id=" + main, "ViewModel.Name=Front");
        Assert.Equal("Front", await host.ListAsync("visitor-door/get-list", new { AreaId = lobby }));

        // The empty name must be refused with the validation message as the body, and Lab must
        // still hold only Side.
        var refused = await host.PostAsync(Doors + "CreateModal", $"ViewModel.AreaId={lab}&ViewModel.Name=");
        Assert.Equal("The Name field is required.", await refused.Content.ReadAsStringAsync());
        Assert.Equal("Side", await host.ListAsync("visitor-door/get-list", new { AreaId = lab }));
    }

    [Fact]
    public async Task Managers_are_stored_under_their_display_name_and_offered_once_an_area()
    {
        using var host = new VisitorHost();
        var (lobby, lab) = (await host.AreaAsync("Lobby"), await host.AreaAsync("Lab"));
        await host.PostAsync(Managers + lobby, $"ViewModel.AreaId={lobby}&ViewModel.UserId={Ada}");
        await host.PostAsync(Managers + lobby, $"ViewModel.AreaId={lobby}&ViewModel.UserId={Porter}");

        Assert.Equal("Ada Admin,porter", await host.ListAsync("visitor-area-manager/get-list", new { AreaId = lobby }, "userName"));
        Assert.DoesNotContain(Ada, await host.Client.GetStringAsync(Managers + lobby));
        Assert.Contains(Ada, await host.Client.GetStringAsync(Managers + lab));
    }

    [Fact]
    public async Task Records_are_found_and_left_out_by_each_filter()
    {
        using var host = new VisitorHost();
        var lobby = await host.AreaAsync("Lobby");
        await AddRecordAsync(host, lobby, "Ann", 9, VisitorRecordCheckState.Waiting);
        await AddRecordAsync(host, lobby, "Bob", 11, VisitorRecordCheckState.Passed);

        const string list = "visitor-record/get-list";
        Assert.Equal("Bob,Ann", await host.ListAsync(list, new { }));
        Assert.Equal("Bob", await host.ListAsync(list, new { StartTime = "2026-12-18T10:00" }));
        Assert.Equal("Ann", await host.ListAsync(list, new { EndTime = "2026-12-18T10:00" }));
        Assert.Equal("Bob", await host.ListAsync(list, new { CardNumber = "C-Bob" }));
        Assert.Equal("Ann", await host.ListAsync(list, new { Name = "An" }));
        Assert.Equal("Ann", await host.ListAsync(list, new { CheckState = "0" }));
    }

    [Fact]
    public async Task My_check_lists_the_waiting_records_of_my_areas_and_sets_their_state()
    {
        using var host = new VisitorHost();
        var (lobby, lab) = (await host.AreaAsync("Lobby"), await host.AreaAsync("Lab"));
        await host.PostAsync(Managers + lobby, $"ViewModel.AreaId={lobby}&ViewModel.UserId={Ada}");
        await AddRecordAsync(host, lobby, "Ann", 9, VisitorRecordCheckState.Waiting);
        await AddRecordAsync(host, lobby, "Bob", 10, VisitorRecordCheckState.Refused);
        await AddRecordAsync(host, lab, "Cy", 11, VisitorRecordCheckState.Waiting);

        Assert.Contains("/Pages/Visitor/MyCheck/index.js", await host.Client.GetStringAsync("/Visitor/MyCheck"));
        var ann = await host.ListAsync("visitor-record/get-my-check-list", new { }, "id");
        await host.Client.PostAsJsonAsync("/api/app/visitor-record/check", new { Id = ann, CheckState = 1 });
        Assert.Equal("", await host.ListAsync("visitor-record/get-my-check-list", new { }));
        Assert.Equal("Ann", await host.ListAsync("visitor-record/get-list", new { CheckState = "1" }));
    }
}
