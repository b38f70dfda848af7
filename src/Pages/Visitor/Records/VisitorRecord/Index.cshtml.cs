/*
 * Backs the visitor record list page. The GET handler does no work, and VisitorRecordFilterInput
 * declares the search fields: the start and end of the entry time range, card number, name and
 * check state. Every field is nullable or a string, so each filter can be left empty.
 */
using Zalvotia.Ics.Visitor.Enums;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.Records.VisitorRecord;

public class IndexModel : VisitorPageModel
{
    /// <summary>
    /// The handler never assigns this, so it is null when the page renders.
    /// </summary>
    public VisitorRecordFilterInput VisitorRecordFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        // Awaiting a completed task keeps the async signature while there is nothing to load.
        await Task.CompletedTask;
    }

    /// <summary>
    /// 访客记录查询
    /// </summary>
    public class VisitorRecordFilterInput
    {
        /// <summary>
        /// 进入时间-起始时间
        /// </summary>
        [Display(Name = "VisitorRecordStartTime")]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 进入时间-结束时间
        /// </summary>
        [Display(Name = "VisitorRecordEndTime")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 卡片号码
        /// </summary>
        [Display(Name = "VisitorRecordCardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "VisitorRecordName")]
        public string Name { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [Display(Name = "VisitorRecordCheckState")]
        public VisitorRecordCheckState? CheckState { get; set; }
    }
}
