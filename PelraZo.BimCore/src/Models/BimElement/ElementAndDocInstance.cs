using Autodesk.Revit.DB;
using PelraZo.BimCore.Models.Parameters;

namespace PelraZo.BimCore.Models.BimElement
{
    /// <summary>
    /// An element together with its document. The indexer reads a parameter's raw API value and
    /// writes a value already in API form, inside its own transaction.
    /// </summary>
    public class ElementAndDocInstance : IBimElement
    {
        public Element E { get; set; }
        public Document Doc { get; set; }

        public ElementAndDocInstance(Element e, Document doc)
        {
            E = e;
            Doc = doc;
        }

        public object this[IParamInfo p]
        {
            get
            {
                return p.ParameterProvider.Provide(E);
            }
            set
            {
                using (var t = new Transaction(Doc, "Set " + p.Uid))
                {
                    t.Start();

                    if (p.ParameterProvider.SetValue(E, value))
                    {
                        t.Commit();
                    }
                    else
                    {
                        t.RollBack();
                    }
                }
            }
        }
    }
}
