// Stand-in for ABP's form attributes (not served by NuGet): the views do what they say.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public enum AbpFormControlSize
{
    Small
}

public class FormControlSize : Attribute
{
    public FormControlSize(AbpFormControlSize size) { }
}

public class SelectItems : Attribute
{
    public SelectItems(string itemsListPropertyName) { }
}

public class ReadOnlyInput : Attribute
{
    public ReadOnlyInput(bool isReadOnly) { }
}

public class TextArea : Attribute
{
    public int Rows { get; set; }
}
