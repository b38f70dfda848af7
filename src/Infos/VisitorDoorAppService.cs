/*
 * Lists, reads, creates and updates doors through the shared VisitorAppService base.
 */
using AutoMapper;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorDoorAppService(VisitorDbContext dbContext, IMapper objectMapper)
    : VisitorAppService<VisitorDoor, VisitorDoorDto>(dbContext, objectMapper), IVisitorDoorAppService
{
    /// <summary>
    /// Doors sort by their area's OrderNum, then by their own. For example, with areas at 1 and 2,
    /// all doors of area 1 come first. A null areaId skips the filter.
    /// </summary>
    public virtual Task<ListResultDto<VisitorDoorDto>> GetListAsync(Guid? areaId) =>
        ListAsync(DbContext.VisitorDoors.WhereIf(areaId.HasValue, door => door.AreaId == areaId)
            .OrderBy(door => door.Area.OrderNum).ThenBy(door => door.OrderNum));

    public virtual Task CreateAsync(CreateVisitorDoorDto input) => InsertAsync(input);

    public virtual Task UpdateAsync(Guid id, UpdateVisitorDoorDto input) => UpdateEntityAsync(id, input);
}
