/*
 * Selection filter that lets the user pick only model line elements in the Lines category, and
 * rejects any curve for which the sort-mark configuration already returns pick sort-curves data.
 * The constructor fixes the allowed category list to Lines. AllowElement checks the element type
 * first, then compares the element's category id with that list, and only then asks the
 * configuration.
 */
using PelraZo.ElementUtils.SelectionFilter;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using ElementCategoryFilter = PelraZo.ElementUtils.SelectionFilter.ElementCategoryFilter;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Config
    {
    public class SMModelCurvesFilter : ElementCategoryFilter
        {
        #region Private fields

        /// <summary>
        /// Configuration checked for each element; when it is null, every model line in an allowed
        /// category passes.
        /// </summary>
        private SMConfig _smConfig;

        #endregion
        #region Public functions
        public SMModelCurvesFilter(SMConfig sMConfig)
            : base(new[] { BuiltInCategory.OST_Lines }, false, null)
            {
            _smConfig = sMConfig;
            }
        
        /// <summary>
        /// Elements that are not model curves, and element types, are rejected before any category
        /// work; a null element or a null category falls through to false.
        /// </summary>
        public override bool AllowElement(Element element)
            {
            if (element != null)
                {
                if (!(element is ModelCurve))
                    {
                    return false;
                    }
                if (element is ElementType)
                    {
                    return false;
                    }

                if (element.Category != null)
                    {
                    foreach (BuiltInCategory allowedCategory in AllowedCategories) 
                        {
                        // Built-in category ids are the negative integer values of the
                        // BuiltInCategory enum, so the cast enum value can be compared with the id
                        // directly.
                        if ((int)allowedCategory == element.Category.Id.IntOrLong())
                            {
                            if (!CheckIfElementIsInstance)
                                {
                                try
                                    {
                                    if (_smConfig != null)
                                        {
                                        // A non-null data item means the curve is already tied to
                                        // sort data, so it is refused; an exception thrown here is
                                        // swallowed and the element is still accepted below.
                                        var sortCurvesDataItem = _smConfig.GetPickSortCurvesDataItem(element);
                                        if (sortCurvesDataItem != null)
                                            {
                                            return false;
                                            }
                                        }
                                    }
                                catch 
                                    {
                                    }

                                return true;
                                }

                          
                            if (CheckIfElementIsInstance && element is FamilyInstance)
                                {
                                return true;
                                }
                            }
                        }
                    }
                }

            return false;
            }

        #endregion
        }
    }
