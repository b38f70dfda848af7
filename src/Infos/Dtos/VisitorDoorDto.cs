/*
 * Door DTOs nest by inheritance: update holds name, order and remark, create adds the area, and
 * the output adds Id and area name, so an edit keeps a door's area.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class UpdateVisitorDoorDto
{
    public string Name { get; set; }
    public int OrderNum { get; set; }
    public string Remark { get; set; }
}

public class CreateVisitorDoorDto : UpdateVisitorDoorDto
{
    public Guid AreaId { get; set; }
}

public class VisitorDoorDto : CreateVisitorDoorDto
{
    public Guid Id { get; set; }
    public string AreaName { get; set; }
}
