/*
 * Boolean operator choice, And or Or; None is the zero default.
 */
namespace PelraZo.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
        None = 0,
        And,
        Or
    }
}
