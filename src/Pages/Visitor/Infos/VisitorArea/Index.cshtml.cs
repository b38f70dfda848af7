/*
 * Backs the area list page; the GET handler loads nothing, and VisitorAreaFilterInput only
 * declares a name filter with a localized label and a small control.
 */
using Zalvotia.Ics.Visitor.Enums;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea;

public class IndexModel : VisitorPageModel
{
    public VisitorAreaFilterInput VisitorAreaFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        // Awaiting an already completed task keeps the handler async even though it does no work.
        await Task.CompletedTask;
    }
}

public class VisitorAreaFilterInput
{
    [Display(Name = "VisitorAreaName")]
    [FormControlSize(AbpFormControlSize.Small)]
    public string Name { get; set; }
}
