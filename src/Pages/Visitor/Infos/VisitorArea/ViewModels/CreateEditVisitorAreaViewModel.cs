using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea.ViewModels;

/// <summary>
/// 创建和编辑区域共用的视图模型
/// </summary>
public class CreateEditVisitorAreaViewModel
{
    /// <summary>
    /// 区域名称
    /// </summary>
    [Display(Name = "VisitorAreaName")]
    public string Name { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    [Display(Name = "VisitorAreaOrderNum")]
    public int OrderNum { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "VisitorAreaRemark")]
    public string Remark { get; set; }
}
