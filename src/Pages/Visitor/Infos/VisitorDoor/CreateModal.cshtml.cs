/*
 * Creates a door inside an area. The GET handler fills AreaList from every area the area service
 * returns, and CreateVisitorDoorViewModel.AreaId refers to that list by name through SelectItems,
 * so it renders as a drop-down. The POST handler maps the bound form to the create DTO and sends
 * it to the door service.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor;

public class CreateModalModel : VisitorPageModel
{
    private IVisitorAreaAppService AreaService;
    private readonly IVisitorDoorAppService _service;
    public List<SelectListItem> AreaList { get; set; }

    [BindProperty]
    public CreateVisitorDoorViewModel ViewModel { get; set; }

    public CreateModalModel(IVisitorDoorAppService service, IVisitorAreaAppService areaService)
    {
        _service = service;
        AreaService = areaService;
    }

    public virtual async Task OnGetAsync()
    {
        var areaResult = await AreaService.GetListAllAsync();

        AreaList = areaResult.Items.Select(item =>
                   new SelectListItem(item.Name, item.Id.ToString()))
                   .ToList();
        // The blank option is inserted at index 0 after mapping and marked selected, so it sits
        // ahead of all areas and no area is chosen by default.
        AreaList.Insert(0, new SelectListItem("", "", true));
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateVisitorDoorViewModel, CreateVisitorDoorDto>(ViewModel);

        await _service.CreateAsync(dto);

        return NoContent();
    }
}
