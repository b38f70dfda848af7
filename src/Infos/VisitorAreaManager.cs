/*
 * One user's assignment as manager of one area; Area is loaded with it on every query.
 */
namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaManager
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public VisitorArea Area { get; set; }
    public Guid UserId { get; set; }
    public string UserName { get; set; }
}
