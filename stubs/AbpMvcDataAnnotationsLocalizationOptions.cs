// Stand-in for Volo.Abp.AspNetCore.Mvc.Localization (not served by NuGet): the text resource of each assembly.
using System.Reflection;

namespace Volo.Abp.AspNetCore.Mvc.Localization;

public class AbpMvcDataAnnotationsLocalizationOptions
{
    public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

    public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies) =>
        Array.ForEach(assemblies, assembly => AssemblyResources[assembly] = resourceType);
}
