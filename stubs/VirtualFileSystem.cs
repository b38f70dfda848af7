// Stand-in for Volo.Abp.VirtualFileSystem (not served by NuGet): the modules' embedded files, which the host serves.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public List<IFileProvider> FileSets { get; } = new();
}

public static class VirtualFileSetListExtensions
{
    public static void AddEmbedded<T>(this List<IFileProvider> fileSets) => fileSets.Add(new EmbeddedFileProvider(typeof(T).Assembly));
}
