/*
 * Edits one door. Id binds on both GET and POST; the GET handler loads the door DTO into
 * EditVisitorDoorViewModel, and the POST handler maps the form to UpdateVisitorDoorDto and calls
 * UpdateAsync with the same Id.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor;

public class EditModalModel : VisitorPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    /// <summary>
    /// This view model has no AreaId field and shows AreaName read-only, so the form offers no way
    /// to pick a different area.
    /// </summary>
    [BindProperty]
    public EditVisitorDoorViewModel ViewModel { get; set; }

    private readonly IVisitorDoorAppService _service;

    public EditModalModel(IVisitorDoorAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);

        ViewModel = ObjectMapper.Map<VisitorDoorDto, EditVisitorDoorViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<EditVisitorDoorViewModel, UpdateVisitorDoorDto>(ViewModel);

        await _service.UpdateAsync(Id, dto);

        return NoContent();
    }
}
