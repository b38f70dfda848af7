/*
 * One area input serves both create and update; the area output adds the Id.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class CreateUpdateVisitorAreaDto
{
    public string Name { get; set; }
    public int OrderNum { get; set; }
    public string Remark { get; set; }
}

public class VisitorAreaDto : CreateUpdateVisitorAreaDto
{
    public Guid Id { get; set; }
}
