/*
 * Maps an element to its family through the FamilyInstance's symbol; any other element, a missing
 * symbol or a thrown exception gives null.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class ElementAsFamilyProvider : IValueProvider<Element, Element>
    {
        public Element Provide(Element item)
        {
            try
            {
                return (item as FamilyInstance)?.Symbol?.Family;
            }
            catch
            {

            }

            return null;
        }
    }
}
