// Stand-in for Volo.Abp.UI.Navigation (not served by NuGet); sign-in is not rebuilt: the granted permissions
// are the host's setting Identity:Permissions.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

/// <summary>
/// Name and display name go unchecked here, unlike ABP, whose constructor rejects a null or blank
/// one.
/// </summary>
public class ApplicationMenuItem(string name, string displayName, string url = null)
{
    public string Name => name;
    public string DisplayName => displayName;
    public string Url => url;
    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public class MenuConfigurationContext(ApplicationMenuItem menu, IServiceProvider serviceProvider)
{
    public ApplicationMenuItem Menu => menu;

    public IStringLocalizer GetLocalizer<TResource>() => serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();

    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(
        serviceProvider.GetRequiredService<IConfiguration>().GetSection("Identity:Permissions").Get<string[]>()?.Contains(name) == true);
}
