/*
 * The two theme choices, Light and Dark, with values 0 and 1.
 */
namespace PelraZo.Wpf.Styles;

public enum ThemeType
{
	Light,
	Dark,
}
