/*
 * Edit form for a door: the shared base fields plus the area's name, shown read-only under the
 * area label.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor.ViewModels;

public class EditVisitorDoorViewModel : BaseVisitorDoorViewModel
{
    [ReadOnlyInput(true)]
    [Display(Name = "VisitorDoorAreaId")]
    public string AreaName { get; set; }
}
