/*
 * Two extension helpers that turn any exception into a null result. One asks a parameter info's
 * nested provider for an element's Revit parameter. The other unwraps a display model's value as
 * an element-and-document instance.
 */
using PelraZo.BimCore.Models.BimElement;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.Common.Model;
using Autodesk.Revit.DB;

namespace PelraZo.BimCore.ExtensionMethods
{
    public static class ElementAndDocInstanceExtensions
    {
        public static Parameter GetParameter(this ElementAndDocInstance e, ParamInfo pi)
        {
            Parameter? p = null;

            try 
            {
                // A null pi or either nested provider skips the call and leaves null. A null e
                // still calls Provide, but with null. Anything Provide throws is swallowed.
                p = pi?.ParameterProvider?.ParameterProvider?.Provide(e?.E);
            }
            catch {}
            return p;
        }

        public static ElementAndDocInstance AsElementAndDocInstance(this DisplayModel<IBimElement> item)
        {
            ElementAndDocInstance e = null;

            // The as cast gives null when Value is null or of another type. A null item throws,
            // which is caught, so it also gives null.
            try { e = item.Value as ElementAndDocInstance; }
            catch {}

            return e;
        }
    }
}
