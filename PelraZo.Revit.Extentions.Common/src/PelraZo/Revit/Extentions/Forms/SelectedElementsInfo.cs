/*
 * Holds placement data for one Revit element: its id, insertion point and host, plus optional
 * facing and hand orientation vectors and a rotation value. Every value stays settable after
 * construction.
 */
using Autodesk.Revit.DB;

namespace PelraZo.Revit.Extentions.Forms;
public class SelectedElementsInfo {

    #region Fields

    private ElementId? _id;
    private XYZ? _insertionPoint;
    private Element? _host;
    private XYZ? _facingOrientation;
    private XYZ? _handOrientation;
    private double _rotation;

    #endregion

    #region Properties
    public XYZ? HandOrientation { get => _handOrientation; set => _handOrientation = value; }
    public XYZ? FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
    public double Rotation { get => _rotation; set => _rotation = value; }
    public Element? Host { get => _host; set => _host = value; }
    #endregion

    /// <summary>
    /// Leaves both orientation vectors null and rotation at 0, so readers must handle these being
    /// absent.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element? host) {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// Accepts a null id and facing vector; nothing here checks them.
    /// </summary>
    public SelectedElementsInfo(ElementId? id, XYZ insertionPoint, Element? host,
                                                        XYZ? facing, double rotation, XYZ handOrientation) {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;

        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    /// <summary>
    /// Setting this does not change the id, host or orientations.
    /// </summary>
    public XYZ? InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
    public ElementId? Id { get => _id; set => _id = value; }
}
