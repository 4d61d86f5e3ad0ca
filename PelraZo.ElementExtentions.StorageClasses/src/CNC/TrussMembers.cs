/*
 * Gathers the chords and webs of one Revit truss as CNC elements for export. CollectTrussMembers
 * reads the truss members through TrussUtils and builds location-curve elements for all members,
 * for chords and for webs. It tags the combined list by member type, gathers face-based elements
 * hosted on the members whose CNC Type matches the export type, and hands each member group to the
 * base class. It also fills chordsIds, which GetCNCElementType relies on. Chords and Webs are
 * filled through AddCalculatedMember and read back through AllTrussMembers and GetAllCncElements.
 */
using PelraZo.ElementUtils;
using PelraZo.ElementUtils.StorageClasses;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.ElementExtentions.StorageClasses.CNC
{
    public class TrussMembers : CNCElementCollection
    {
        public Truss truss;
        public List<TrussMember> Chords = new List<TrussMember>();
        public List<TrussMember> Webs = new List<TrussMember>();
        
        /// <summary>
        /// Builds a new list on every read, chords first and then webs, so adding to the result
        /// does not change Chords or Webs.
        /// </summary>
        public List<TrussMember> AllTrussMembers
        {
            get
            {
                List<TrussMember> all = new List<TrussMember>();
                if (Chords != null && Chords.Count > 0)
                {
                    all.AddRange(Chords);
                }
                if (Webs != null && Webs.Count > 0)
                {
                    all.AddRange(Webs);
                }
                return all;
            }
        }
        /// <summary>
        /// Stays empty until CollectTrussMembers runs, so GetCNCElementType classifies every
        /// element as a web before then.
        /// </summary>
        List<long> chordsIds = new List<long>();

        public TrussMembers(Truss truss, Func<CNCElement, string, string> elementIdentityFormatter, Func<Element, string, string, string> fileNameFormatter, Func<string, string> hostedDetailCncCommandOverride, bool analyzeCuts)
            : base(truss, elementIdentityFormatter, fileNameFormatter, hostedDetailCncCommandOverride, analyzeCuts)
        {
            this.truss = truss;
        }

        public override List<CNCElement> GetAllCncElements()
        {
            // Only members with a non-blank FM_SortMark are returned; the others stay in Chords
            // and Webs but are left out here.
            return AllTrussMembers.Where(x => !string.IsNullOrWhiteSpace(x.FM_SortMark)).Cast<CNCElement>().ToList();
        }

        /// <summary>
        /// Sammle die Trägerelemente
        /// </summary>
        public void CollectTrussMembers()
        {
            if (truss != null)
            {
                List<FamilyInstance> chords = new List<FamilyInstance>();
                List<FamilyInstance> webs = new List<FamilyInstance>();
                List<FamilyInstance> trussMembers = new List<FamilyInstance>();
                List<long> trussFaceBasedMemberIds = new List<long>();
                List<FamilyInstance> faceBasedMembers = new List<FamilyInstance>();
                // TrussUtils fills the five lists through ref parameters; trussMembers becomes the
                // combined set, while chords and webs give the per-type sets.
                TrussUtils.GetTrussMembers(truss, ref chords, ref webs,
                ref trussMembers, ref trussFaceBasedMemberIds, ref faceBasedMembers);

                // Bounding Boxen der Hostsoberflächen
                List<CNCElement> memebersLocationCurvesAll = CncElementUtils.ExtractLocationCurvesForTrussMembers(trussMembers, CNCElementType.None);
                // Center-Lines
                List<CNCElement> memebersLocationCurvesChords = CncElementUtils.ExtractLocationCurvesForTrussMembers(chords, CNCElementType.Chord);
                List<CNCElement> memebersLocationCurvesWebs = CncElementUtils.ExtractLocationCurvesForTrussMembers(webs, CNCElementType.Web);
                // GetCNCElementType tells chords from webs by these ids.
                chordsIds = chords.Select(x => x.Id.IntOrLong()).ToList();
                // Both tests match by the Revit element id of the instance, so an entry in the
                // combined list is paired with its counterpart in the chord or web list even when
                // they are different objects.
                Predicate<CNCElement> isChord = x => memebersLocationCurvesChords.Any(y => y.InstanceElement.Id == x.InstanceElement.Id);
                Predicate<CNCElement> isWeb = x => memebersLocationCurvesWebs.Any(y => y.InstanceElement.Id == x.InstanceElement.Id);
                // Chords are tested first, so an instance found in both lists becomes a chord; an
                // instance found in neither keeps the MemberType it had after extraction.
                memebersLocationCurvesAll.ForEach(x =>
                {
                    if (isChord(x))
                    {
                        x.MemberType = CNCElementType.Chord;
                        return;
                    }
                    if (isWeb(x))
                    {
                        x.MemberType = CNCElementType.Web;
                        return;
                    }
                });
                // Sammle Elemente, die dem Träger hosten
                List<FamilyInstance> hostedElements = GetHostetFaceBasedElements(memebersLocationCurvesAll);

                // Sammle hosted Bauteile für Gurt
                if (memebersLocationCurvesChords != null && memebersLocationCurvesChords.Count > 0)
                {
                    // Both calls receive the same hosted elements and the full member list and
                    // differ only in the member group and type passed.
                    CollectedConnectedMembersForFramingElements(hostedElements, memebersLocationCurvesAll, memebersLocationCurvesChords, CNCElementType.Chord);
                }
                // Sammle hosted Bauteile für Füllstäbe
                if (memebersLocationCurvesWebs != null && memebersLocationCurvesWebs.Count > 0)
                {
                    CollectedConnectedMembersForFramingElements(hostedElements, memebersLocationCurvesAll, memebersLocationCurvesWebs, CNCElementType.Web);
                }
            }
        }

        /// <summary>
        /// Bestimmung des Typs des verschnittenen Elementes
        /// </summary>
        /// <param name="intersectingMember"></param>
        /// <returns></returns>
        public override CNCElementType GetCNCElementType(CNCElement intersectingMember)
        {
            // Web is the default, so any element whose instance id is not in chordsIds is treated
            // as a web, including an element from outside the truss.
            var cncElementType = CNCElementType.Web;
            if (chordsIds.Contains(intersectingMember.InstanceElement.Id.IntOrLong()))
            {
                cncElementType = CNCElementType.Chord;
            }
            return cncElementType;
        }

        /// <summary>
        /// Each member is wrapped in a new TrussMember copy; a type other than Chord or Web, such
        /// as None, is dropped.
        /// </summary>
        public override void AddCalculatedMember(CNCElementType trussMemberType, CNCElement member)
        {
            if (trussMemberType == CNCElementType.Chord)
            {
                Chords.Add(new TrussMember(member));
            }
            else if (trussMemberType == CNCElementType.Web)
            {
                Webs.Add(new TrussMember(member));
            }
        }

        /// <summary>
        /// Sammeln von gehosten Elementen, auf den Ebenen der Träger
        /// </summary>
        /// <param name="memebersLocationCurvesAll"></param>
        /// <returns></returns>
        List<FamilyInstance> GetHostetFaceBasedElements(List<CNCElement> memebersLocationCurvesAll)
        {
            // Sammle die Ids der Kantenelemente
            List<ElementId> ids = null;
            // If building the id list throws, ids becomes null and is still passed on to
            // TrussUtils.
            try
            {
                ids = memebersLocationCurvesAll
                    .Where(m => m != null && m.InstanceElement != null && m.InstanceElement.Id != ElementId.InvalidElementId)
                    .Select(m => m.InstanceElement.Id)
                    .ToList();
            }
            catch
            {
                ids = null;
            }
            
            // The lookup runs in the current project document held by DocHolder and receives this
            // truss and the collected member ids.
            var faceBasedElements = TrussUtils.GetFaceBasedHostedElements(DocHolder.CurrentProjectDocument, truss, ids);
            FilterOutElementsWidthDifferentCNCType(faceBasedElements);
            return faceBasedElements;
        }

        /// <summary>
        /// Filter out Elements withdifferent CNC-Types
        /// </summary>
        /// <param name="hosted"></param>
        void FilterOutElementsWidthDifferentCNCType(List<FamilyInstance> hosted)
        {
            try
            {
                if (hosted != null)
                {
                    // Keeps only hosted elements whose type has CNC Type parameter text equal to
                    // this collection's export type string. Any exception is swallowed, so the
                    // caller gets the list whether or not filtering finished.
                    hosted.RemoveAll(x => x.Symbol.GetParameterValueString("CNC Type") != GetCncExportTypeAsString());
                }
            }
            catch { }
        }
    }
}
