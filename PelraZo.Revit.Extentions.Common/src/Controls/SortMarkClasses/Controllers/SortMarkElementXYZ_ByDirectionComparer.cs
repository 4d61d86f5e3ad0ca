/*
 * Orders elements along one coordinate axis chosen from the sort-mark parameter. SMParameterReader
 * supplies each element's sort point. When two points coincide, bounding-box centres passed
 * through the configuration break the tie, and the pair is then compared by the direction comparer
 * built once in the constructor.
 */
using PelraZo.Common;
using PelraZo.Geometry;
using PelraZo.Geometry.Comparers;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Config;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
    {       
    public class SortMarkElementXYZ_ByDirectionComparer : IComparer<Element>
        {
        #region Private fields

        private SMParameter _sMParameter;
        private SMConfig _config;
        private XYZ_ByDirectionComparer _xyzByDirectionComparer;

        #endregion
        
        #region Public functions
        
        public SortMarkElementXYZ_ByDirectionComparer( SMParameter sMParameter, SMConfig config)
            {
            _sMParameter = sMParameter;
            _config = config;
            _xyzByDirectionComparer = new XYZ_ByDirectionComparer(GetDirection(sMParameter, config));
            }
        
        /// <summary>
        /// Points equal within 0.0001 are replaced by bounding-box based points only when both
        /// boxes exist; otherwise the equal points are compared as they are. Any exception makes
        /// the two elements compare as equal (0).
        /// </summary>
        public int Compare(Element x, Element y)
            {
            try
                {
                var elementIndexationPoint1 = SMParameterReader.GetElementPointForSorting(x, _sMParameter, _config);
                var elementIndexationPoint2 = SMParameterReader.GetElementPointForSorting(y, _sMParameter, _config);
                
                if (elementIndexationPoint1.IsTwoPointsEqualByDoubleComparison(elementIndexationPoint2,0.0001))
                    {
                    var bb1 = x.GetBoundingBoxMidPoint();
                    var bb2 = y.GetBoundingBoxMidPoint();
                    if (bb1 != null && bb2 != null)
                        {
                        elementIndexationPoint1 =  SMParameterReader.GetElementPointForSortingByConfig(bb1, _sMParameter, _config);
                        elementIndexationPoint2 =  SMParameterReader.GetElementPointForSortingByConfig(bb2, _sMParameter, _config);
                        }
                    }

                return _xyzByDirectionComparer.Compare(elementIndexationPoint1, elementIndexationPoint2);
                }
            catch
                {
                }

            return 0;
            }
        
        #endregion

        #region Private functions
        
        /// <summary>
        /// Maps the positive and negative variant of each position parameter to the same basis
        /// vector, so the sign does not reach the direction here. Any other parameter falls back to
        /// the X axis.
        /// </summary>
        private XYZ GetDirection(SMParameter smParameter, SMConfig config)
            {
           
            if (smParameter == config.PredefinedParameters.ParameterPositionX||
                smParameter == config.PredefinedParameters.ParameterPositionMinusX)
                {
                return XYZ.BasisX;
                }
            if (smParameter == config.PredefinedParameters.ParameterPositionY||
                smParameter == config.PredefinedParameters.ParameterPositionMinusY)
                {
                return XYZ.BasisY;
                }
            if (smParameter == config.PredefinedParameters.ParameterPositionMinusZ||
                smParameter == config.PredefinedParameters.ParameterPositionZ)
                {
                return XYZ.BasisZ;
                }

            return XYZ.BasisX;
            }
        #endregion
        }
    }
