/*
 * Builds the visitor section of the main menu: each of four pages joins one group only when the
 * user holds the matching permission, and the group is attached only if it got at least one page.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Visitor.Localization;

namespace Zalvotia.Ics.Visitor.Web.Menus;

public class VisitorMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any other menu passes through unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<VisitorResource>();

        var group = new ApplicationMenuItem("Ics.Visitor", l["Menu:Visitor"]);

        // Permission names equal the item names, so each grant exposes exactly one entry, in the
        // order checked here.
        if (await context.IsGrantedAsync("Ics.Visitor.MyCheck"))
        {
            group.AddItem(new ApplicationMenuItem("Ics.Visitor.MyCheck", l["Menu:MyCheck"], url: "/Visitor/MyCheck"));
        }
        if (await context.IsGrantedAsync("Ics.Visitor.VisitorArea"))
        {
            group.AddItem(new ApplicationMenuItem("Ics.Visitor.VisitorArea", l["Menu:VisitorArea"], url: "/Visitor/Infos/VisitorArea"));
        }
        if (await context.IsGrantedAsync("Ics.Visitor.VisitorDoor"))
        {
            group.AddItem(new ApplicationMenuItem("Ics.Visitor.VisitorDoor", l["Menu:VisitorDoor"], url: "/Visitor/Infos/VisitorDoor"));
        }
        if (await context.IsGrantedAsync("Ics.Visitor.VisitorAreaManager"))
        {
            group.AddItem(new ApplicationMenuItem("Ics.Visitor.VisitorAreaManager", l["Menu:VisitorAreaManager"], url: "/Visitor/Infos/VisitorAreaManager"));
        }
        
        // Skipping the empty group keeps users with none of the four permissions from seeing a
        // bare heading.
        if (group.Items.Count > 0)
        {
            context.Menu.Items.Add(group);   
        }
    }
}
