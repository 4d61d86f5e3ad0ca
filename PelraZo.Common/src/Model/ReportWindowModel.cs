/*
 * Pairs a Revit element with a numeric element id for a report, and the generic form carries one
 * extra value. The id field starts at -1, but both constructors overwrite it with the id passed
 * in.
 */
using Autodesk.Revit.DB;

namespace PelraZo.Common.Model
{
    public class ReportWindowModel
    {
        private long _elementId = -1;

        private Element _elem;

        public ReportWindowModel (Element element, long elementID)
        {
            Elem = element;
            ElementIdInteger = elementID;
        }

        public long ElementIdInteger
        {
            get => _elementId;
            set => _elementId = value;
        }

        public Element Elem
        {
            get => _elem;
            set => _elem = value;
        }
    }

    public class ReportWindowModel<T> : ReportWindowModel
    {
        public T Value { get; set; }

        public ReportWindowModel (Element element, long elementID, T value) : base(element, elementID)
        {
            Value = value;
        }
    }
}
