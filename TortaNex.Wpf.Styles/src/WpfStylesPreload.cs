namespace TortaNex.Wpf.Styles;

/// <summary>
/// Constructed early so that this assembly is loaded before the first window.
/// </summary>
public class WpfStylesPreload
{
}
