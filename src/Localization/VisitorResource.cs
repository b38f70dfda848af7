/*
 * An empty class; only its type carries meaning, for example as the type argument of a string
 * localizer.
 */
namespace Zalvotia.Ics.Visitor.Localization;

public class VisitorResource
{
}
