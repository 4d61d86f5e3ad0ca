using Autodesk.Revit.DB;

namespace PelraZo.Revit.Extentions.Serialization;

/// <summary>
/// Serializable point stored as plain coordinates.
/// </summary>
public class PelreLiaCutPoint
{
    public double X;

    public double Y;

    public double Z;

    public PelreLiaCutPoint()
    {
    }

    public PelreLiaCutPoint(XYZ p)
    {
        X = p.X;
        Y = p.Y;
        Z = p.Z;
    }
}
