/*
 * Builds a fresh composition filter for a boolean join: And yields an all-must-pass composite and
 * Or an any-may-pass composite, each starting with an empty Filters list.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Common.Filtering.Model;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositionElementFilterFactory<TElement> : IFactory<ICompositionFilter<TElement>, FilterBooleanOperation>
    {
        public ICompositionFilter<TElement> Construct(FilterBooleanOperation joinOperation)
        {
            switch (joinOperation)
            {
                case FilterBooleanOperation.And:
                    return new CompositeElementAndFilter<TElement>();
                case FilterBooleanOperation.Or:
                    return new CompositeElementOrFilter<TElement>();
                // Any other operation value yields a composite that accepts every item and has a
                // null Filters list.
                default:
                    return new CompositeElementEmptyFilter<TElement>();
            }
        }
    }
}
