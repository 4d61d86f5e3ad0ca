/*
 * Empty model class; ICutsPrecollector returns lists of it as possible cuts.
 */
namespace PelraZo.GeometryAnalyzer.Models;

public class CutInfo
{
}
