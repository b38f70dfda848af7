/*
 * Builds the host from the module graph under VisitorHostModule and serves the virtual file
 * system's file sets as static files. It maps Razor Pages and the auto API over the web module's
 * service interfaces, then initializes the modules before serving.
 */
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Visitor.Web;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<VisitorHostModule>();
var app = builder.Build();

// Registered first so that it wraps all later middleware: an unhandled exception becomes a 500
// whose body is its message.
app.Use(async (context, next) =>
{
    try { await next(); }
    catch (Exception exception) { context.Response.StatusCode = 500; await context.Response.WriteAsync(exception.Message); }
});
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new CompositeFileProvider(app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
});
app.MapRazorPages();
app.MapAutoApi(typeof(VisitorWebModule).Assembly);
application.Initialize(app.Services);
app.Run();

[DependsOn(typeof(VisitorWebModule))]
public class VisitorHostModule : AbpModule;

public partial class Program;
