namespace TortaNex.CommonControls.UI.ItemsMapping.NameIdControl;

/// <summary>
/// The mapping view's view model, named by its design-time DataContext.
/// </summary>
public class TextBoxMappingViewModel
{
}
