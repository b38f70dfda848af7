/*
 * Holds the door form models. The abstract base carries the name, order number and remark that
 * create and edit share. The create model adds a required AreaId, which is chosen from the page's
 * AreaList.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor.ViewModels;

public abstract class BaseVisitorDoorViewModel
{
    [Required]
    [Display(Name = "VisitorDoorName")]
    public string Name { get; set; }

    [Required]
    [Display(Name = "VisitorDoorOrderNum")]
    public int OrderNum { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "VisitorDoorRemark")]
    public string Remark { get; set; }
}
public class CreateVisitorDoorViewModel : BaseVisitorDoorViewModel
{
    [Required]
    [SelectItems("AreaList")]
    [Display(Name = "VisitorDoorAreaId")]
    public Guid AreaId { get; set; }
}
