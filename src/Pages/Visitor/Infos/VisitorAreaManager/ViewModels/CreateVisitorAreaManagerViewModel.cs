/*
 * Form model for creating an area manager: the area shows by name only while its Guid travels in a
 * hidden field, and the user is picked from a list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager.ViewModels
{
    public class CreateVisitorAreaManagerViewModel
    {
        [ReadOnlyInput(true)]
        [Display(Name = "VisitorAreaManagerAreaId")]
        public string AreaName { get; set; }
        
        /// <summary>
        /// Options come from a page property named UserList.
        /// </summary>
        [SelectItems("UserList")]
        [Display(Name = "VisitorAreaManagerUserId")]
        public Guid UserId { get; set; }
        
        [HiddenInput]
        [Display(Name = "VisitorAreaManagerAreaId")]
        public Guid AreaId { get; set; }
    }
}
