/*
 * Form model for editing an area manager, holding the area name as read-only text alongside the
 * user's Id and name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager.ViewModels
{
    public class EditVisitorAreaManagerViewModel
    {
        [ReadOnlyInput(true)]
        [Display(Name = "VisitorAreaManagerAreaId")]
        public string AreaName { get; set; }
        
        /// <summary>
        /// Unlike the create form, no option list is attached here.
        /// </summary>
        [Display(Name = "VisitorAreaManagerUserId")]
        public Guid UserId { get; set; }
        
        [Display(Name = "VisitorAreaManagerUserName")]
        public string UserName { get; set; }
    }
}
