namespace Ac.WpfControls
{
    /// <summary>
    /// Created by the preloader for its load side effect; it has no members.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
