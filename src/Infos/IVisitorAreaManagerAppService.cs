/*
 * Contract for area managers: they are listed per area or across all areas, and users come from
 * the identity service, which GetUserAsync searches by Id.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Identity;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public interface IVisitorAreaManagerAppService
{
    Task<VisitorAreaManagerDto> GetAsync(Guid id);
    /// <summary>
    /// A null areaId lists the managers of every area.
    /// </summary>
    Task<ListResultDto<VisitorAreaManagerDto>> GetListAsync(Guid? areaId);
    // The users who are not yet managers of the area.
    Task<ListResultDto<IdentityUserDto>> GetAllUsersAsync(Guid areaId);
    Task<IdentityUserDto> GetUserAsync(Guid userId);
    Task CreateAsync(CreateVisitorAreaManagerDto input);
    Task UpdateAsync(Guid id, UpdateVisitorAreaManagerDto input);
}
