/*
 * Accepts elements whose name starts with any allowed prefix, ignoring case. An optional
 * ElementCaster can supply another element to read the name from.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Utilities;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    /// <summary>
    /// Filter checks if element name start with specified word. Case insensitive
    /// </summary>
    public class ElementNameStartWithFilter : IFilter<Element>
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        private List<string> _allowedNames{ get; set; }

        public IValueProvider<Element,Element> ElementCaster { get; set; }

        public ElementNameStartWithFilter(List<string> allowedNames)
        {
            // Throws when CollectionUtils.IsNullOrEmptyIList holds, so at least one prefix is
            // required.
            if (CollectionUtils.IsNullOrEmptyIList(allowedNames))
            {
                throw new ArgumentNullException("allowedNames");
            }
            _allowedNames = allowedNames;
        }

        public bool Belongs(Element item)
        {
            try
            {
                // Falls back to the item itself when ElementCaster is unset or returns null.
                var element = ElementCaster?.Provide(item) ?? item;

                // Prefix "wall" matches the name "Wall-Basic", and an empty prefix matches any
                // name. Any exception yields false, for example one caused by a null name.
                return _allowedNames.Any(x => element.Name.ToLower().StartsWith(x.ToLower()));
            }
            catch
            {
                //element didnot have parameter set 
            }
            return false;
        }

        public void Reset()
        {

        }
    }
}
