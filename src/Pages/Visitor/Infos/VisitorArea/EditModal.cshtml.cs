/*
 * Loads one area into an edit form and saves the changes back through the area application
 * service. Id binds on both GET and POST, so the GET handler can fetch the DTO and map it into
 * ViewModel, and the POST handler can pass that same Id with the mapped DTO to UpdateAsync.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea;

public class EditModalModel : VisitorPageModel
{
    /// <summary>
    /// HiddenInput renders Id as a hidden field, so the value bound on GET is posted back with the
    /// form.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditVisitorAreaViewModel ViewModel { get; set; }

    private readonly IVisitorAreaAppService _service;

    public EditModalModel(IVisitorAreaAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);

        ViewModel = ObjectMapper.Map<VisitorAreaDto, CreateEditVisitorAreaViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditVisitorAreaViewModel, CreateUpdateVisitorAreaDto>(ViewModel);

        await _service.UpdateAsync(Id, dto);

        return NoContent();
    }
}
