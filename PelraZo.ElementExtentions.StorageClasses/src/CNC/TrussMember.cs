/*
 * Wraps one member of a Revit truss as a CNC element whose parent is the truss. It is built either
 * from explicit values or by copying the fields of an existing CNC element through reflection. The
 * typed Parent is derived from ParentElement when it is first read.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelraZo.ElementExtentions.StorageClasses.CNC.DataClasses;
using PelraZo.ElementUtils.StorageClasses;

namespace PelraZo.ElementExtentions.StorageClasses.CNC
{
    public class TrussMember : CNCElement
    {
        public Truss parent;
        public Truss Parent
        {
            // Casts ParentElement to Truss on first read and caches the result. If ParentElement
            // is not a Truss, the field stays null and the cast is retried on every read.
            get {
                if (parent == null)
                {
                    parent = ParentElement as Truss;
                }
                return parent; }
            set {
                parent = value;
                ParentElement = value;
            }
        }

        public TrussMember() : base()
        {
            
        }

        public TrussMember(Truss parent, FamilyInstance instance,
            CNCElementType memberType, Curve curve, XYZ point,CncCommand cncCommand): this()
        {
            ParentElement = parent;
            InstanceElement = instance;
            MemberType = memberType;
            CurveOfInstance = curve;
            PointOfInstance = point;
            CncCommandForCode = cncCommand;
        }

        /// <summary>
        /// Zuweisung der Eigenschaften aus dem CNCElement
        /// </summary>
        /// <param name="member"></param>
        public TrussMember(CNCElement member) : this()
        {
           // Copies each instance field that reflection reports for the runtime type of member
           // onto this object, so the new object takes over the state held in those fields.
           foreach (var prop in member.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
           {
              prop.SetValue(this, prop.GetValue(member));
           }
        }

    }
}
