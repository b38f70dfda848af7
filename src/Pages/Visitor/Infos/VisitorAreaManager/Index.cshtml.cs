/*
 * Prepares the area managers index page: GET loads every visitor area and turns each into a
 * dropdown option for the nested filter's area selector.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using System.Linq;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Visitor.Localization;
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager
{
    public class IndexModel : VisitorPageModel
    {
        private IVisitorAreaAppService AreaService;

        public List<SelectListItem> AreaList { get; set; }
        
        public VisitorAreaManagerFilterInput VisitorAreaManagerFilter { get; set; }
        
        public IndexModel(IVisitorAreaAppService areaService)
        {
            AreaService = areaService;
        }

        public async virtual Task OnGetAsync()
        {
            var areaResult = await AreaService.GetListAllAsync();
            // Option text is the area name and the value is its Guid as a string, so the chosen
            // value binds back to AreaId.
            AreaList = areaResult.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        }

        public class VisitorAreaManagerFilterInput
        {
            /// <summary>
            /// AreaId is nullable so the filter can be left unset, and SelectItems finds AreaList
            /// by name on the page model, so the list must be filled before rendering.
            /// </summary>
            [SelectItems(nameof(AreaList))]
            [Display(Name = "VisitorAreaManagerAreaId")]
            [FormControlSize(AbpFormControlSize.Small)]
            public Guid? AreaId { get; set; }
        }
    }
}
