// Stand-in for the maker's theme module (not available): the plain layout in Pages/Shared.
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web;

[DependsOn(typeof(AbpAspNetCoreMvcModule))]
public class ZalvotiaAbpAspNetCoreMvcUiThemeWebModule : AbpModule
{
}
