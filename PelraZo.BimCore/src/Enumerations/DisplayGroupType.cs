/*
 * Kind of display grouping held by ParamInfo.DisplayGroup; None is the zero default.
 */
namespace PelraZo.BimCore.Enumerations
{
    public enum DisplayGroupType
    {
        None = 0,
        Grouping
    }
}
