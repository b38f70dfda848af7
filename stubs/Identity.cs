// Stand-in for ABP's identity (sign-in is not rebuilt): the users are the host's setting Identity:Users.
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Identity;

public class IdentityUserDto
{
    public Guid Id { get; set; }
    public string UserName { get; set; }
    public string Name { get; set; }
}

public interface IIdentityUserAppService
{
    Task<IdentityUserDto> GetAsync(Guid id);
    Task<ListResultDto<IdentityUserDto>> GetListAsync();
}

public class IdentityUserAppService(IConfiguration configuration) : IIdentityUserAppService, ITransientDependency
{
    public async Task<IdentityUserDto> GetAsync(Guid id) => (await GetListAsync()).Items.Single(user => user.Id == id);

    /// <summary>
    /// Returns every configured user at once, unlike ABP's list, which takes a paging input.
    /// </summary>
    public Task<ListResultDto<IdentityUserDto>> GetListAsync() =>
        Task.FromResult(new ListResultDto<IdentityUserDto>(configuration.GetSection("Identity:Users").Get<List<IdentityUserDto>>() ?? new()));
}
