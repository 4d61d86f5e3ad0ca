/*
 * Shows a list of available parameters and returns the one the user picks, creating a new shared
 * parameter first when asked to. The For methods set the target categories and parameter type in
 * place and return the same instance, so they are chained before Provide. When the pick is the
 * special create-shared-parameter entry, Provide opens the creation UI, reads the elements'
 * parameters again to find the new one by name, and adds it to AvailableItems.
 */
using PelraZo.BimCore.Models.BimElement;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.BimCore.Services.Parameters;
using PelraZo.CommonControls.UI.GetValueViews;
using PelraZo.ElementExtentions;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PelraZo.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
    {
    public class WriteToParameterProvider : ISimpleListSelectionProvider<ParamInfo>
        {
        #region Private fields

        private DocumentContainer _docH;
        private List<Category> _cats;
        private IEnumerable<IBimElement> _elements;
        public List<PelraZo.Common.Model.DisplayModel<ParamInfo>> AvailableItems { get; set; }

        /// <summary>
        /// An empty type id until ForParameterType supplies one; it is passed to shared parameter
        /// creation.
        /// </summary>
        private ForgeTypeId _parameterType = new ForgeTypeId();

        #endregion

        #region Public functions

        public WriteToParameterProvider(DocumentContainer docH, IEnumerable<IBimElement> elements, 
            List<PelraZo.Common.Model.DisplayModel<ParamInfo>> availableParameters)
            {
            _docH = docH;
            _elements = elements;

            AvailableItems = availableParameters;
            }

        /// <summary>
        /// Replaces any categories set earlier instead of adding to them.
        /// </summary>
        public WriteToParameterProvider ForCategory(Category cat)
            {
            _cats = new List<Category> { cat };
            return this;
            }

        public WriteToParameterProvider ForCategories(List<Category> cats)
            {
            _cats = cats;
            return this;
            }

        public WriteToParameterProvider ForParameterType(ForgeTypeId parameterType)
            {
            _parameterType = parameterType;
            return this;
            }

        /// <summary>
        /// Returns null when the dialog yields nothing, when the user leaves the new parameter name
        /// blank, or when anything throws.
        /// </summary>
        public ParamInfo Provide()
            {
            ParamInfo pParam = null;
            try
                {
                var av = new SelectItemWithListViewShower<ParamInfo>(
                    new PelraZo.Common.Model.SelectItemViewModel<ParamInfo>(AvailableItems),
                    TranslationUtilities.GetText("messageSelectParameterToEnterCalculatedValueIn",
            "Select parameter to enter calculated value"), true);
                av.Window.Width += 100;
                
                pParam = av.Show();

                
                // The create-shared-parameter entry carries a marker Uid instead of a real
                // parameter, so it is replaced by the newly created one.
                if (pParam != null && pParam.Uid.IsCreateSharedParamGuid())
                    {
                    // Passes "SortMark" to the creation UI together with the categories and
                    // parameter type set by the For methods.
                    var name = InstaceTextParametersGetter.CreateSharedParameterUi(_docH.Doc,
                        _cats, _parameterType, "SortMark");


                    if (string.IsNullOrWhiteSpace(name))
                        {
                        return null;
                        }
                    var pr = new ParamInfosByElementsProvider(_docH);
                    var all = pr.Provide(_elements)?.ToList();
                    // The new parameter is the shared one, among the elements' parameters, whose
                    // name matches the name entered.
                    pParam = all.Find(p => p.IsShared && p.Name == name);
                    AvailableItems.Add(new PelraZo.Common.Model.DisplayModel<ParamInfo>(pParam.Uid, pParam.NameSource,
                        pParam));
                    // Sorts the list again by parameter source, then by name with an alphanumeric
                    // comparer, so the new entry lands in order, for example Mark2 before Mark10.
                    AvailableItems = AvailableItems.OrderBy(x => (int)x.Value.Source)
                        .ThenBy(x => x.Name, new PelraZo.Utilities.Comparers.AlphanumComparatorIvariantCultureInfo<string>())
                        .ToList();
                    }
                }
            catch (System.Exception)
                {
                pParam = null;
                }
            return pParam;
            }
        #endregion
        }
    }
