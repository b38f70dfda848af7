// Stand-in for ABP's current user (sign-in is not rebuilt): the host's setting Identity:CurrentUserId.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Users;

public interface ICurrentUser
{
    Guid? Id { get; }
}

public class CurrentUser(IConfiguration configuration) : ICurrentUser, ITransientDependency
{
    public Guid? Id => configuration.GetValue<Guid?>("Identity:CurrentUserId");
}
