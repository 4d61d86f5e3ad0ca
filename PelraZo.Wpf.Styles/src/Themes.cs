namespace PelraZo.Wpf.Styles;

/// <summary>
/// Resources common to every theme.
/// </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}
