/*
 * Returns the Name of a Revit Category, and an empty string for null, for any non-Category input
 * or on failure; appendUnitSymbol is ignored.
 */
using PelraZo.Common.ValueConverter.Interfaces;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class CategoryAsNameValueConverter : IValueConverter<object, object>
    {
        public object Convert(object val, bool appendUnitSymbol = true)
        {
            // Exceptions while reading the name are swallowed, so the empty-string fallback
            // applies to them too.
            try
            {
                if (val != null)
                {
                    if (val is Category category)
                    {
                        return category.Name;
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
