/*
 * Carries one family type's pending changes: its file path, family and type names with rename
 * flags, a category change with a target id and name, a subcategory flag and its current type
 * parameters, plus an indexer that looks up a parameter by name.
 */
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Utilities;
using System.Collections.Generic;

namespace PelraZo.Revit.SmartBrowser.ModifyManager
{
    public class FamilyTypeInfo
    {
        public string filePath;
        public string typeName;

        public string familyName;

        public bool renamedFamily;
        public bool renamedType;

        public bool changeCategory;

        public bool createSubcategories;

        /// <summary>
        /// Starts at -1 and is not set by either constructor.
        /// </summary>
        public long CategoryId = -1;
        public string CategoryName;

        public List<ParameterData> typeParamsCurrent;

        public FamilyTypeInfo() { }

        /// <summary>
        /// The fileName argument is stored in filePath.
        /// </summary>
        public FamilyTypeInfo(string fileName, string familyName, bool renamedFamily, string typeName, 
            bool renamedType, List<ParameterData> typeParamsCurrent, bool changeCategory)
        {
            filePath = fileName;

            this.familyName = familyName;
            this.typeName = typeName;
            this.typeParamsCurrent = typeParamsCurrent;

            this.renamedFamily = renamedFamily;
            this.renamedType = renamedType;

            this.changeCategory = changeCategory;
        }
        /// <summary>
        /// Returns the first parameter whose ParameterName matches exactly, or null when
        /// CollectionUtils reports the list null or empty.
        /// </summary>
        public ParameterData this[string name] 
        {
            get 
            {
                if (!CollectionUtils.IsNullOrEmptyIList(typeParamsCurrent)) 
                {
                    return typeParamsCurrent.Find(x => x.ParameterName == name);
                }
                return null;
            }
        }
    }
}
