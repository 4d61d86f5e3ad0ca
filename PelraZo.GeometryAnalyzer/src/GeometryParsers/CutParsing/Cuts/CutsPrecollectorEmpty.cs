/*
 * Implements ICutsPrecollector by ignoring the element and faces and returning the Cuts list,
 * which is empty unless a caller assigns it.
 */
using System.Collections.Generic;
using PelraZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelraZo.GeometryAnalyzer.Models;

namespace PelraZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
                                             List<FaceInfo> allFacesCur)
    {
        // The same list instance is returned, so callers that modify it also change Cuts.
        return Cuts;
    }
}
