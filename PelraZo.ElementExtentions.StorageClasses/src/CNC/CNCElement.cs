using Autodesk.Revit.DB;
using PelraZo.ElementExtentions.StorageClasses.CNC.DataClasses;
using PelraZo.ElementUtils.StorageClasses;

namespace PelraZo.ElementExtentions.StorageClasses.CNC
{
    /// <summary>
    /// A member placed for machine cutting: its instance, parent, role, location and command.
    /// The values sit in protected fields so that reflection on a derived type still finds them.
    /// </summary>
    public class CNCElement
    {
        protected Element parentElement;
        protected FamilyInstance instanceElement;
        protected CNCElementType memberType;
        protected Curve curveOfInstance;
        protected XYZ pointOfInstance;
        protected CncCommand cncCommandForCode;

        public Element ParentElement { get => parentElement; set => parentElement = value; }
        public FamilyInstance InstanceElement { get => instanceElement; set => instanceElement = value; }
        public CNCElementType MemberType { get => memberType; set => memberType = value; }
        public Curve CurveOfInstance { get => curveOfInstance; set => curveOfInstance = value; }
        public XYZ PointOfInstance { get => pointOfInstance; set => pointOfInstance = value; }
        public CncCommand CncCommandForCode { get => cncCommandForCode; set => cncCommandForCode = value; }
    }
}
