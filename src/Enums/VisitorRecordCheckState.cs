/*
 * The check state of a visitor record: Waiting (0), Passed (1) or Refused (2); each display name
 * is a localization key.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Visitor.Enums;

public enum VisitorRecordCheckState
{
    [Display(Name = "VisitorRecordCheckState:Waiting")]
    Waiting,

    [Display(Name = "VisitorRecordCheckState:Passed")]
    Passed,

    [Display(Name = "VisitorRecordCheckState:Refused")]
    Refused
}
