/*
 * Assigns sort marks to elements by their position along a chain of connected model lines that the
 * user picks. Provide first calls CollectCurves, which asks for one model line, expands it to the
 * whole open chain, orders it and extends every curve by the tolerance at both ends. Each
 * element's location point is then matched against three projection tests in a fixed order, and
 * the element is added to the list of the first curve that accepts it. Finally each curve's
 * elements are sorted along the curve and given a curve/element mark, a combined ordering key and
 * a running number.
 */
using Ac.Mui;
using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using PelraZo.ElementUtils.SelectionFilter;
using PelraZo.Geometry;
using PelraZo.Geometry.Extensions;
using PelraZo.GeometryAnalyzer.Analyzers;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Config;
using PelraZo.Revit.Extentions.Utilities;
using PelraZo.Utilities;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Curve = Autodesk.Revit.DB.Curve;
using PelraZo.ProgressBar;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
    {
    public class SortCurvesDataCollector : IValueProvider<List<Element>, List<SortCurvesData>>
        {
        #region Private fields

        private DocumentContainer _docH;
        /// <summary>
        /// Largest allowed distance between an element's point and its projection; it is also the
        /// length each curve is extended by at both ends.
        /// </summary>
        private double _tolerance;
        /// <summary>
        /// When true, matching uses the storey-band test in IsWithinRectangleLevel instead of the
        /// plain 3D distance.
        /// </summary>
        private bool _levelToleranceCalc = true;
        #endregion

       
        
        #region Public functions

        public SortCurvesDataCollector(DocumentContainer docH, double tolerance, bool levelToleranceCalc)
            {
            _docH = docH;
            _tolerance = tolerance;
            _levelToleranceCalc = levelToleranceCalc;
            }

        /// <summary>
        /// Any exception, including one from a null element list, is swallowed, and whatever was
        /// built so far is returned; when no curves are collected the result is empty. Elements
        /// that no curve accepts get no marks.
        /// </summary>
        public List<SortCurvesData> Provide(List<Element> elements)
            {
            List<SortCurvesData> collectedCurvesClustered = new List<SortCurvesData>();
            try
                {
                List<SortCurvesData> collectedCurves = CollectCurves();
                if (!CollectionUtils.IsNullOrEmptyIList(collectedCurves))
                    {
                    foreach (var e in elements)
                        {
                        //simple case when projection happens 
                        var locationPointForSort = GetLocationPointForSort(e);
                        // The || short-circuits, so a later strategy runs only if the earlier ones
                        // found no curve; each strategy stops at the first curve in chain order
                        // that accepts the point, so earlier curves win ties.
                        if (ProcessByPerpendicularProjection(e, locationPointForSort, collectedCurves) ||
                            ProcessByProjection(e, locationPointForSort, collectedCurves) ||
                            ProcessByPerpendicularProjectionOnLengthenedByTolerance(e,
                                locationPointForSort, collectedCurves))
                            {
                            continue;
                            }
                        }

                    int number = 0;
                    for (int i = 0; i < collectedCurves.Count; i++)
                        {
                        if (!CollectionUtils.IsNullOrEmptyIList(collectedCurves[i].Elements))
                            {
                            // Elements are ordered by the distance of their location point from
                            // the curve's start plane, so the marks follow the curve's direction.
                            collectedCurves[i].Elements = collectedCurves[i].Elements
                                .OrderBy(x => x.LP.DistanceTo(collectedCurves[i].StartPlane, false, 1,-1)).ToList();
                            for (int j = 0; j < collectedCurves[i].Elements.Count; j++)
                                {
                                var elementData = collectedCurves[i].Elements[j];
                                // Example: the third element on curve 1 gets SMmark 00001-00002
                                // and OrderByCurves 0000100002. Its OrderingMark carries on the
                                // count from the earlier curves, so it is 7 if curve 0 held five
                                // elements.
                                elementData.SMmark = i.ToString("00000") + "-" + j.ToString("00000");
                                // Zero-padded like SMmark, so no two curve/element pairs share a key.
                                elementData.OrderByCurves = $"{i:00000}{j:00000}";
                                elementData.OrderingMark = $"{number}";

                                number++;
                                }
                            }

                        // Curves are added even when they received no elements, so the result
                        // keeps one entry per collected curve, in chain order.
                        collectedCurvesClustered.Add(collectedCurves[i]);
                        }
                    }
                }
            catch (System.Exception)
                {
                }

            return collectedCurvesClustered;
            }

        /// <summary>
        /// Accepts when the plan distance between point and projection is within tolerance and the
        /// point lies in the storey band of the projection. That band runs from the highest level
        /// at or below the projection's Z (inclusive) to the next level strictly above it
        /// (exclusive). Example: with levels at 0, 3000 and 6000 and a projection at Z 3500, the
        /// band is 3000 to 6000, so a point at Z 4000 can pass and a point at Z 6000 fails. When no
        /// level lies below or above, the band is open on that side.
        /// </summary>
        private bool IsWithinRectangleLevel(XYZ lp, XYZ pp)
            {
            var elevations = LevelUtils.GetAllLevels(_docH.ActiveUiDocument.Document).OrderBy(l => l.Elevation)
                .Select(l => l.Elevation);
            var elevationMin = elevations.Where(h => h.IsLesOrEqual(pp.Z)).DefaultIfEmpty(double.MinValue)
                .LastOrDefault();
            var elevationMax = elevations.Where(h => pp.Z.IsLessAndNotEqual(h)).DefaultIfEmpty(double.MaxValue)
                .FirstOrDefault();
            return (PointUtils.Get2DDistance(lp, pp).IsLesOrEqual(_tolerance))
                   && lp.Z.IsLessAndNotEqual(elevationMax)
                   && elevationMin.IsLesOrEqual(lp.Z);
            }

        #endregion


        #region Private funcs

        /// <summary>
        /// First strategy: takes the perpendicular foot on each curve in chain order and records
        /// the element on the first curve whose foot passes the active tolerance test. An exception
        /// ends the search with false, so the next strategy is tried.
        /// </summary>
        private bool ProcessByPerpendicularProjection(Element e, XYZ lp, List<SortCurvesData> collectedCurves)
            {
            try
                {
                for (int i = 0; i < collectedCurves.Count; i++)
                    {
                    var item = collectedCurves[i];
                    var projection = lp.GetOnCurvePerpendicular(item.Curve);
                    if (projection != null)
                        {
                        var distance = lp.DistanceTo(projection);
                        if ((_levelToleranceCalc
                                ? IsWithinRectangleLevel(lp, projection)
                                : distance.IsLesOrEqual(_tolerance)))
                            {
                            ElementData elementData = new ElementData()
                                { LP = lp, LPOnC = projection, Element = e, ElementUID = e.UniqueId };
                            item.Elements.Add(elementData);
                            return true;
                            }
                        }
                    }
                }
            catch (System.Exception)
                {
                }

            return false;
            }

        /// <summary>
        /// Second strategy: projects with GetOnCurve instead of the perpendicular foot and accepts
        /// when the 3D distance is within tolerance.
        /// </summary>
        private bool ProcessByProjection(Element e, XYZ lp, List<SortCurvesData> collectedCurves)
            {
            try
                {
                for (int i = 0; i < collectedCurves.Count; i++)
                    {
                    var item = collectedCurves[i];
                    var projection = lp.GetOnCurve(item.Curve);
                    if (projection != null)
                        {
                        var distance = lp.DistanceTo(projection);
                        // In level-tolerance mode this condition is always false, so the element
                        // moves straight on to the lengthened-curve strategy.
                        if ((_levelToleranceCalc
                                ? false
                                : distance.IsLesOrEqual(_tolerance)))
                            {
                            ElementData elementData = new ElementData()
                                { LP = lp, LPOnC = projection, Element = e, ElementUID = e.UniqueId };
                            item.Elements.Add(elementData);
                            return true;
                            }
                        }
                    }
                }
            catch (System.Exception)
                {
                }

            return false;
            }

        /// <summary>
        /// Third strategy: projects onto each curve extended by the tolerance at both ends, so
        /// points lying just past a curve's start or end can still be assigned to it.
        /// </summary>
        private bool ProcessByPerpendicularProjectionOnLengthenedByTolerance(Element e, XYZ lp,
            List<SortCurvesData> collectedCurves)
            {
            try
                {
                for (int i = 0; i < collectedCurves.Count; i++)
                    {
                    var item = collectedCurves[i];
                    var projection = lp.GetOnCurve(item.CurveLengthenedByTolerance);
                    if (projection != null)
                        {
                        var distance = lp.DistanceTo(projection);
                        if ((_levelToleranceCalc
                                ? IsWithinRectangleLevel(lp, projection)
                                : distance.IsLesOrEqual(_tolerance)))
                            {
                            ElementData elementData = new ElementData()
                                { LP = lp, LPOnC = projection, Element = e, ElementUID = e.UniqueId };
                            item.Elements.Add(elementData);
                            return true;
                            }
                        }
                    }
                }
            catch (System.Exception)
                {
                }

            return false;
            }


        /// <summary>
        /// Prefers the element's middle location point and falls back to the bounding box centre
        /// when that comes back null.
        /// </summary>
        private XYZ GetLocationPointForSort(Element e)
            {
            var pp = e.GelLocationMiddlePoint();

            if (pp == null)
                {
                pp = e.GetBoundingBoxMidPoint();
                }

            return pp;
            }

        /// <summary>
        /// Returns null when the chain is not continuous, and an empty or partial list when
        /// selection or geometry fails. Otherwise it returns one SortCurvesData per curve in chain
        /// order, each with its lengthened curve set.
        /// </summary>
        private List<SortCurvesData> CollectCurves()
            {
            // The progress UI is hidden while the user picks in the model and is shown again on
            // both the early return and the normal exit.
            Progress.Hide();
            List<SortCurvesData> collectedCurves = new List<SortCurvesData>();
            try
                {
                ModelCurve curveElemModel =
                    SelectionUtils.PromptUserToSelectInModel(_docH.UiDoc, ObjectType.Element,
                        new ModelCurveFilter(), Localization.GetString("messageSelectModelCurve"), true) as ModelCurve;
                if (curveElemModel != null)
                    {
                    try
                        {
                        var curvesOnStart = curveElemModel.GetConnectedModelCurvesOnEnd(0);
                        var curvesOnEnd = curveElemModel.GetConnectedModelCurvesOnEnd(1);

                        // Chooses the end the chain search starts from. It is end 0 when the
                        // picked curve has nothing connected at its start or has connections at
                        // its end, and end 1 only when the start is connected and the end is free.
                        var curveEndType = CollectionUtils.IsNullOrEmptyIList(curvesOnStart) || !CollectionUtils.IsNullOrEmptyIList(curvesOnEnd)
                            ? 0
                            : 1;


                        List<ModelCurve> modelCurves =
                            curveElemModel.FindMostDistantCurveAndAllConnectedInNotClosedContinuosLoop(
                                curveEndType);
                        var allcurves = CurveArrayUtils.Convert(modelCurves);
                        // Orders the curves into a contour starting from the first one. A count
                        // mismatch means some curves could not be joined, so the user is warned
                        // and no curves are returned.
                        allcurves = allcurves[0].FindContourLoopAndReverse(allcurves);
                        if (allcurves.Count != modelCurves.Count)
                            { 
                            MessageBoxUtilities.ShowMessage1(
                                Localization.GetString("messagePleaseSelectedModelCurvesAreNotContinuous"),
                                MessageBoxIcon.Warning);
                            Progress.Show();
                            return null;
                            }

                        foreach (var curve in allcurves)
                            {
                            // Pairs each ordered geometric curve with the model curve whose
                            // geometry equals it, keeping the element reference next to the
                            // possibly reversed geometry.
                            collectedCurves.Add(new SortCurvesData(
                                modelCurves.Find(mc => mc.GeometryCurve.AreEqual(curve)), curve));
                            }
                        }
                    catch (System.Exception)
                        {
                        }
                    }
                }
            catch (System.Exception)
                {
                }

            Progress.Show();

            if (!CollectionUtils.IsNullOrEmptyIList(collectedCurves))

                {
                foreach (SortCurvesData curve in collectedCurves)
                    {
                    // Extended by the tolerance at both ends for the third matching strategy.
                    curve.CurveLengthenedByTolerance = curve.Curve.LenthenCurve(_tolerance, _tolerance);
                    }
                }


            return collectedCurves;
            }

        #endregion

        }
    }
