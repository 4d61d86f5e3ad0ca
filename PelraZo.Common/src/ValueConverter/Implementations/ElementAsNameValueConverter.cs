/*
 * Returns the Name of any Revit Element, including element types and families, and an empty string
 * for null or other objects; appendUnitSymbol is ignored.
 */
using PelraZo.Common.ValueConverter.Interfaces;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class ElementAsNameValueConverter : IValueConverter<object, object>
    {
        public object Convert(object val, bool appendUnitSymbol = true)
        {
            // A failure while reading the name is swallowed and also yields the empty string.
            try
            {
                if (val != null)
                {
                    if (val is Element elem)
                    {
                        return elem.Name;
                    }
                }
            }
            catch
            {

            }

            return "";
        }
    }
}
