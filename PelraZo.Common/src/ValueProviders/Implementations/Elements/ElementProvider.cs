/*
 * Hands the given element to QuickProvider<Element>; T only restricts the constructor argument,
 * while the provided type stays Element.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class ElementProvider<T> : QuickProvider<Element> where T : Element
    {
        public ElementProvider(T item) : base(item)
        {
        }
    }
}
