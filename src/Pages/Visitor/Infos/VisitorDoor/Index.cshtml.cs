/*
 * Backs the door list page. The GET handler loads all areas into AreaList, and the nested
 * VisitorDoorFilterInput names that list through SelectItems(nameof(AreaList)), so its AreaId
 * filter renders as an area drop-down. AreaId is nullable, so the blank first choice can bind as
 * null.
 */
using Zalvotia.Ics.Visitor.Infos;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor;

public class IndexModel : VisitorPageModel
{
    private IVisitorAreaAppService AreaService;

    public List<SelectListItem> AreaList { get; set; }
    /// <summary>
    /// The handler never assigns this, so it is null when the page renders.
    /// </summary>
    public VisitorDoorFilterInput VisitorDoorFilter { get; set; }
    public IndexModel(IVisitorAreaAppService areaService)
    {
        AreaService = areaService;
    }

    public virtual async Task OnGetAsync()
    {
        var areaResult = await AreaService.GetListAllAsync();

        AreaList = areaResult.Items.Select(item =>
                   new SelectListItem(item.Name, item.Id.ToString()))
                   .ToList();
        // The blank option goes before every area and is selected, so the filter starts with no
        // area chosen.
        AreaList.Insert(0, new SelectListItem("", "", true));
    }

    public class VisitorDoorFilterInput
    {
        /// <summary>
        /// 区域ID
        /// </summary>
        [SelectItems(nameof(AreaList))]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "VisitorDoorAreaId")]
        public Guid? AreaId { get; set; }
    }
}
