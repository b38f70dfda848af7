/*
 * A stored area; OrderNum places it in area lists and door lists.
 */
namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorArea
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public int OrderNum { get; set; }
    public string Remark { get; set; }
}
