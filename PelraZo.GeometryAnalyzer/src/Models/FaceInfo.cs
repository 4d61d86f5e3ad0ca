/*
 * Empty model class; ICutsPrecollector receives a list of it with the parsed element.
 */
namespace PelraZo.GeometryAnalyzer.Models;

public class FaceInfo
{
}
