/*
 * Holds one selected parameter as a name, a value and a BuiltInParameter, exposed through plain
 * properties. Name and value start as empty strings and the enum starts at its default.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    using System.Collections.Generic;

    public class CORvtSelectedGroupParameters
    {
        private string parameterName = string.Empty;

        private string parameterValue = string.Empty;

        private BuiltInParameter builtInParameter;

        public BuiltInParameter oBuiltInParameter
        {
            get
            {
                return builtInParameter;
            }
            set
            {
                builtInParameter = value;
            }
        }

        public string ParameterName
        {
            get
            {
                return parameterName;
            }
            set
            {
                parameterName = value;
            }
        }

        public string ParameterValue
        {
            get
            {
                return parameterValue;
            }
            set
            {
                parameterValue = value;
            }
        }

        /// <summary>
        /// Stores all three arguments, then returns a new two-item list of name and value only.
        /// Example: ("Mark", "12", p) returns ["Mark", "12"], and p is kept only in the field.
        /// </summary>
        public List<string> setParameters(string parameterName, string parameterValue, BuiltInParameter builtInParameter)
        {
            List<string> list = new List<string>();
            this.builtInParameter = builtInParameter;
            this.parameterName = parameterName;
            this.parameterValue = parameterValue;
            list.Add(parameterName);
            list.Add(parameterValue);
            return list;
        }
    }
}
