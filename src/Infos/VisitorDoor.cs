/*
 * A door in one area; OrderNum orders it within its area's place in door lists.
 */
namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorDoor
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public VisitorArea Area { get; set; }
    public string Name { get; set; }
    public int OrderNum { get; set; }
    public string Remark { get; set; }
}
