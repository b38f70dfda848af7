/*
 * Handles the area creation modal: the posted form binds into ViewModel, ObjectMapper turns it
 * into the create/update DTO, and the area application service creates the record.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea;

public class CreateModalModel : VisitorPageModel
{
    private readonly IVisitorAreaAppService _service;

    [BindProperty]
    public CreateEditVisitorAreaViewModel ViewModel { get; set; }

    public CreateModalModel(IVisitorAreaAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditVisitorAreaViewModel, CreateUpdateVisitorAreaDto>(ViewModel);

        await _service.CreateAsync(dto);

        // NoContent answers with status 204 and an empty body instead of rendering the page again.
        return NoContent();
    }
}
