using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public interface IVisitorAreaAppService
{
    Task<VisitorAreaDto> GetAsync(Guid id);
    // The areas whose name holds the given name; all areas where none is given.
    Task<ListResultDto<VisitorAreaDto>> GetListAsync(string name);
    Task<ListResultDto<VisitorAreaDto>> GetListAllAsync();
    Task CreateAsync(CreateUpdateVisitorAreaDto input);
    Task UpdateAsync(Guid id, CreateUpdateVisitorAreaDto input);
}
