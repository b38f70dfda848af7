/*
 * Keeps the assignments of users as area managers. It lists and edits them through the shared
 * base, and only reads users from the identity user service.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Identity;
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaManagerAppService(VisitorDbContext dbContext, IMapper objectMapper, IIdentityUserAppService userService)
    : VisitorAppService<VisitorAreaManager, VisitorAreaManagerDto>(dbContext, objectMapper), IVisitorAreaManagerAppService
{
    /// <summary>
    /// A null areaId skips the filter. Managers are ordered by the stored user name.
    /// </summary>
    public virtual Task<ListResultDto<VisitorAreaManagerDto>> GetListAsync(Guid? areaId) =>
        ListAsync(DbContext.VisitorAreaManagers.WhereIf(areaId.HasValue, manager => manager.AreaId == areaId).OrderBy(manager => manager.UserName));

    public virtual async Task<ListResultDto<IdentityUserDto>> GetAllUsersAsync(Guid areaId)
    {
        // The area's manager user Ids are loaded first, then the whole user list is filtered in
        // memory. For example, with users Ada and Porter and Ada managing the area, only Porter is
        // returned.
        var managerIds = await DbContext.VisitorAreaManagers.Where(manager => manager.AreaId == areaId).Select(manager => manager.UserId).ToListAsync();
        return new((await userService.GetListAsync()).Items.Where(user => !managerIds.Contains(user.Id)).ToList());
    }

    public virtual Task<IdentityUserDto> GetUserAsync(Guid userId) => userService.GetAsync(userId);

    public virtual Task CreateAsync(CreateVisitorAreaManagerDto input) => InsertAsync(input);

    public virtual Task UpdateAsync(Guid id, UpdateVisitorAreaManagerDto input) => UpdateEntityAsync(id, input);
}
