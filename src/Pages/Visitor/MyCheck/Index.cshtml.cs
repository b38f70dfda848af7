/*
 * GET handler of the My check page; it loads no data itself.
 */
namespace Zalvotia.Ics.Visitor.Web.Pages.Visitor.MyCheck;

public class IndexModel : VisitorPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
