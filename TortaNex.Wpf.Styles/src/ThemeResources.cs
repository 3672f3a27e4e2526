namespace TortaNex.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}

/// <summary>
/// A set of theme resources; nothing reads members of it yet.
/// </summary>
public interface IThemeResources
{
}

internal class CommonTheme : IThemeResources
{
}

internal class LightTheme : IThemeResources
{
}

internal class DarkTheme : IThemeResources
{
}
