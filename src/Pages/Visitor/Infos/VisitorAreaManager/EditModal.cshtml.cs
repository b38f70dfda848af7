/*
 * Backs the edit modal for an area manager record: GET loads the record by Id and maps it into the
 * view model, and POST maps the posted view model back to an update DTO and saves it under the
 * same Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Visitor.Localization;
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager.ViewModels;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager
{
    public class EditModalModel : VisitorPageModel
    {
        /// <summary>
        /// SupportsGet lets the Id arrive from the query string when the modal opens, and
        /// HiddenInput posts it back so the save targets the same record.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditVisitorAreaManagerViewModel ViewModel { get; set; } = default!;

        private readonly IVisitorAreaManagerAppService _service;

        public EditModalModel(IVisitorAreaManagerAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var visitorAreaManagerDto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<VisitorAreaManagerDto, EditVisitorAreaManagerViewModel>(visitorAreaManagerDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var mappedDto = ObjectMapper.Map<EditVisitorAreaManagerViewModel, UpdateVisitorAreaManagerDto>(ViewModel);
            
            await _service.UpdateAsync(Id, mappedDto);

            return NoContent();
        }
    }
}
