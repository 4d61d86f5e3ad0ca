/*
 * Reads the stored info object for an element from a persistence schema. Each Provide call gets
 * the schema from the provider again and hands the element to its GetInfo.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils.PersistanceUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Persistance.ExtendedData
{
    public class InfoFromExtendedDataSchemaProvider<TElementInfo> : IValueProvider<Element, TElementInfo>
        where TElementInfo : class
    {
        protected readonly IProvider<GeneralElementSchema<TElementInfo>> PersistanceSchemaProvider;

        public InfoFromExtendedDataSchemaProvider (IProvider<GeneralElementSchema<TElementInfo>>
            persistanceSchemaProvider)
        {
            this.PersistanceSchemaProvider = persistanceSchemaProvider;
        }

        public TElementInfo Provide (Element element)
        {
            return PersistanceSchemaProvider.Provide().GetInfo(element);
        }
    }
}
