/*
 * Lists, reads, creates and updates areas through the shared VisitorAppService base, which maps
 * with AutoMapper and saves through VisitorDbContext.
 */
using AutoMapper;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaAppService(VisitorDbContext dbContext, IMapper objectMapper)
    : VisitorAppService<VisitorArea, VisitorAreaDto>(dbContext, objectMapper), IVisitorAreaAppService
{
    /// <summary>
    /// A null or empty name skips the filter. Areas come back by OrderNum, e.g. Lab (1) before
    /// Lobby (2).
    /// </summary>
    public virtual Task<ListResultDto<VisitorAreaDto>> GetListAsync(string name) =>
        ListAsync(DbContext.VisitorAreas.WhereIf(!string.IsNullOrEmpty(name), area => area.Name.Contains(name)).OrderBy(area => area.OrderNum));

    /// <summary>
    /// Passes null, so the name filter is skipped.
    /// </summary>
    public virtual Task<ListResultDto<VisitorAreaDto>> GetListAllAsync() => GetListAsync(null);

    public virtual Task CreateAsync(CreateUpdateVisitorAreaDto input) => InsertAsync(input);

    public virtual Task UpdateAsync(Guid id, CreateUpdateVisitorAreaDto input) => UpdateEntityAsync(id, input);
}
