/*
 * Holds a prefix and postfix alongside a ParameterInfo, turns the object into a MyListBoxItem
 * built from itself and the parameter's name, and compares two such objects by their parameters'
 * metadata. Prefix and Postfix take no part in that comparison.
 */
using PelraZo.ElementExtentions;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

namespace PelraZo.Revit.SmartBrowser.Forms
{
    public class ParameterInfoRename
    {
        public string? Prefix { get; set; }
        public string? Postfix { get; set; }
        public ParameterInfo? ParameterInfo { get; set; }

        /// <summary>
        /// Leaves all three properties null until they are set.
        /// </summary>
        public ParameterInfoRename()
        {

        }
        public ParameterInfoRename(string prefix, string postfix, ParameterInfo parameterInfo)
        {
            Prefix = prefix;
            Postfix = postfix;
            ParameterInfo = parameterInfo;
        }

        public MyListBoxItem ToListBoxItem()
        {
            // Reads ParameterInfo.Name, so ParameterInfo must be set before this is called.
            return new MyListBoxItem(this, ParameterInfo.Name);
        }

        /// <summary>
        /// Returns true only when both parameters match on storage type, parameter type, instance
        /// flag, shared flag and name, checked in that order. Checking stops at the first mismatch;
        /// for example, equal names but different Instance flags give false.
        /// </summary>
        public bool isEqual(ParameterInfoRename? other) 
        {
            bool rez = true;

            if (other != null)
            {

                try
                {

                    if (ParameterInfo.StorageType != other.ParameterInfo.StorageType)
                    {
                        rez = false;
                    }

                    if (rez)
                    {

                        if (ParameterInfo.ParameterType != other.ParameterInfo.ParameterType)
                        {
                            rez = false;
                        }

                        if (rez)
                        {
                            if (ParameterInfo.Instance != other.ParameterInfo.Instance)
                            {
                                rez = false;
                            }

                            if (rez)
                            {
                                if (ParameterInfo.IsShared != other.ParameterInfo.IsShared)
                                {
                                    rez = false;
                                }

                                if (rez)
                                {

                                    // String inequality here is ordinal and case-sensitive, so
                                    // names differing only in case count as different.
                                    if (ParameterInfo.Name != other.ParameterInfo.Name)
                                    {
                                        rez = false;
                                    }

                                }
                            }
                        }

                    }
                }
                catch
                {
                    // Any exception while reading the fields, such as a null ParameterInfo on
                    // either side, yields false.
                    rez = false;
                }


            }
            else
            {
                // A null argument is never equal.
                rez = false;
            }
            return rez;
        }

    }
}
