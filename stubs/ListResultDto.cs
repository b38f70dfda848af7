// Stand-in for Volo.Abp.Application.Dtos (not served by NuGet).
namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>(IReadOnlyList<T> items)
{
    public IReadOnlyList<T> Items { get; } = items;
}
