/*
 * Contract that takes a parsed element and a list of FaceInfo and returns a list of possible
 * CutInfo items.
 */
using System.Collections.Generic;
using PelraZo.GeometryAnalyzer.Models;

namespace PelraZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
                                      List<FaceInfo> allFacesCur);
}
