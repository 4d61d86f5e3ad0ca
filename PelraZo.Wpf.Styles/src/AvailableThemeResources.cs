/*
 * Bundles the common theme resources with a per-theme lookup, which the constructor fills with
 * light and dark resources.
 */
using System.Collections.Generic;

namespace PelraZo.Wpf.Styles;
internal class AvailableThemeResources
{
	#region Properties

	public IThemeResources CommonResources { get; set; }
	public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

	#endregion

	#region Constructors

	public AvailableThemeResources()
	{
		CommonResources = new CommonTheme();
		// Add throws on a repeated key, so each theme type maps to exactly one resource set.
		ThemesResources.Add(ThemeType.Light, new LightTheme());
		ThemesResources.Add(ThemeType.Dark, new DarkTheme());
	}

	#endregion
}
