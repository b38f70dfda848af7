/*
 * A visitor's entry into one area, with name, card number and time; CheckState starts as Waiting,
 * the enum's zero value.
 */
using Zalvotia.Ics.Visitor.Enums;

namespace Zalvotia.Ics.Visitor.Records;

public class VisitorRecord
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public string Name { get; set; }
    public string CardNumber { get; set; }
    public DateTime EntryTime { get; set; }
    public VisitorRecordCheckState CheckState { get; set; }
}
