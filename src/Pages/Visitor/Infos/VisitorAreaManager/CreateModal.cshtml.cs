/*
 * Adds a user as manager of one area. The GET handler takes the area id, reads the area's name and
 * the users offered for that area, and seeds ViewModel with the id and name. The POST handler
 * loads the chosen user again, maps the form to the create DTO, sets the display name itself and
 * creates the record. FormatUserName builds the same label for the drop-down and for the saved
 * name.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Identity;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager;

public class CreateModalModel : VisitorPageModel
{
    private readonly IVisitorAreaManagerAppService _service;
    private readonly IVisitorAreaAppService AreaService;

    public List<SelectListItem> UserList { get; set; }

    [BindProperty]
    public CreateVisitorAreaManagerViewModel ViewModel { get; set; }

    public CreateModalModel(IVisitorAreaManagerAppService service, IVisitorAreaAppService areaService)
    {
        _service = service;
        AreaService = areaService;
    }

    public virtual async Task OnGetAsync(Guid areaId)
    {
        var area = await AreaService.GetAsync(areaId);
        // The user list depends on areaId, and the service decides which users it contains.
        var allUserResult = await _service.GetAllUsersAsync(areaId);
        UserList = allUserResult.Items.Select(item =>
                       new SelectListItem(FormatUserName(item), item.Id.ToString()))
                   .ToList();
        ViewModel = new CreateVisitorAreaManagerViewModel() { AreaId = areaId, AreaName = area.Name };
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var user = await _service.GetUserAsync(ViewModel.UserId);
        var dto = ObjectMapper.Map<CreateVisitorAreaManagerViewModel, CreateVisitorAreaManagerDto>(ViewModel);
        // The profile ignores UserName, so it is filled here from the loaded user rather than from
        // posted data.
        dto.UserName = FormatUserName(user);

        await _service.CreateAsync(dto);

        return NoContent();
    }

    /// <summary>
    /// Returns Name when it is non-empty, otherwise UserName; for example, a null or empty Name
    /// falls back to UserName.
    /// </summary>
    protected virtual string FormatUserName(IdentityUserDto user)
    {
        if (!string.IsNullOrEmpty(user.Name))
        {
            return user.Name;
        }

        return user.UserName;
    }
}
