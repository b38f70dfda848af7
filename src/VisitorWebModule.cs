/*
 * Registers this web module with the ABP framework. Pre-configuration ties data-annotation display
 * names to the Visitor localization resource and adds the assembly as an MVC application part.
 * Configuration then adds the menu contributor, serves embedded files through the virtual file
 * system, and sets up AutoMapper with this assembly's profiles.
 */
using AutoMapper;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web;
using Zalvotia.Ics.Visitor.Localization;
using Zalvotia.Ics.Visitor.Web.Menus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Visitor.Web;

[DependsOn(typeof(VisitorWebSharedModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebModule))]
public class VisitorWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Display(Name = ...) keys in this assembly's models, such as VisitorDoorName, are
        // resolved against VisitorResource.
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(VisitorResource),
                typeof(VisitorWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adding the assembly as an application part lets MVC discover its Razor pages and
            // page models.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(VisitorWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new VisitorMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<VisitorWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<VisitorWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // validate: true has the profiles' maps checked when the configuration is validated,
            // so an unmapped destination member is reported then rather than at the first mapping
            // call.
            options.AddMaps<VisitorWebModule>(validate: true);
        });

        Configure<Microsoft.AspNetCore.Mvc.RazorPages.RazorPagesOptions>(options =>
        {

        });
    }
}
