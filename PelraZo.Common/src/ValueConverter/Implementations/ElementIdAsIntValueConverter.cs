/*
 * Converts a Revit ElementId to its number through the IntOrLong extension, returning -1 for null
 * input or when the conversion throws.
 */
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class ElementIdAsIntValueConverter : IValueConverter<object, object>
    {
        public object Convert(object val, bool appendUnitSymbol = true)
        {
            try
            {
                if (val != null)
                {
                    return (val as ElementId).IntOrLong();
                }
            }
            catch
            {

            }

            // -1 is the fallback both for null input and for any swallowed exception.
            return -1;
        }
    }
}
