/*
 * Manager DTOs nest by inheritance: update sets only the user, create adds the area, and the
 * output adds the Id and the area's name.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class UpdateVisitorAreaManagerDto
{
    public Guid UserId { get; set; }
    public string UserName { get; set; }
}

public class CreateVisitorAreaManagerDto : UpdateVisitorAreaManagerDto
{
    public Guid AreaId { get; set; }
}

public class VisitorAreaManagerDto : CreateVisitorAreaManagerDto
{
    public Guid Id { get; set; }
    public string AreaName { get; set; }
}
