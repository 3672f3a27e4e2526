/*
 * Holds one shared resource set and a lookup of per-theme resource sets, which the constructor
 * fills with Light and Dark entries.
 */
using System.Collections.Generic;

namespace TortaNex.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        this.CommonResources = new CommonTheme();
        // Dictionary.Add throws ArgumentException on a repeated key, so each ThemeType can be
        // registered only once here.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
