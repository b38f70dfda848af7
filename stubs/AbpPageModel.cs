// Stand-in for Volo.Abp.AspNetCore.Mvc.UI.RazorPages (not served by NuGet); its object mapper is AutoMapper's.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using AutoMapper;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

    protected virtual NoContentResult NoContent() => new();

    // A handler whose model is invalid is refused with the errors.
    public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
    {
        if (!ModelState.IsValid)
        {
            context.Result = BadRequest(string.Join("\n", ModelState.Values.SelectMany(entry => entry.Errors).Select(error => error.ErrorMessage)));
        }
    }
}
