using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public interface IVisitorDoorAppService
{
    Task<VisitorDoorDto> GetAsync(Guid id);
    // The doors of the given area; those of all areas where none is given.
    Task<ListResultDto<VisitorDoorDto>> GetListAsync(Guid? areaId);
    Task CreateAsync(CreateVisitorDoorDto input);
    Task UpdateAsync(Guid id, UpdateVisitorDoorDto input);
}
