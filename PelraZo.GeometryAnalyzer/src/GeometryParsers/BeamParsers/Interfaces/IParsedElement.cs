/*
 * Empty marker interface for the parsed-element argument that ICutsPrecollector accepts.
 */
namespace PelraZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
