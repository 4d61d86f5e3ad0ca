/*
 * Checks Revit helper code: turning off dynamic-update flags kept in an extensible-storage entity
 * on project information, recognising placeholder parameter infos by their GUID text, and a
 * selection filter that offers only model curves not yet used as sort curves.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using PelraZo.BimCore.Enums;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Config;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PelraZo.Revit.Extentions.Common.REX;
using Xunit;

namespace PelraZo.Tests
{
    public class RevitExtensionsTests
    {
        [Fact]
        public void TurnOffRevitExtensionsDynamicUpdate_ClearsTheFlagsOnlyWhereTheEntityIsStored()
        {
            var guid = new Guid(RevitExtensionsDynamicUpdate.ExtensionsDynamicUpdateSchemaGUID);
            // Looks the schema up first, so repeated runs reuse one schema for this GUID instead
            // of building another.
            Schema schema = Schema.Lookup(guid) ?? new Schema(guid, "RevitExtensionsDynamicUpdate");
            var withEntity = new Document();
            var entity = new Entity(schema);
            entity.Set(RevitExtensionsDynamicUpdate.FieldEnableDynamicUpdate, true);
            withEntity.ProjectInformation.SetEntity(entity);
            var withoutEntity = new Document();

            // The document without an entity is expected to stay without one, while the stored
            // entity gets its main flag and its per-extension entry for "DReinfWall" set to false.
            RevitExtensionsDynamicUpdate.TurnOffRevitExtensionsDynamicUpdate(withEntity);
            RevitExtensionsDynamicUpdate.TurnOffRevitExtensionsDynamicUpdate(withoutEntity);

            Entity stored = withEntity.ProjectInformation.GetEntity(schema);
            Assert.False(stored.Get<bool>(RevitExtensionsDynamicUpdate.FieldEnableDynamicUpdate));
            Assert.False(stored.Get<IDictionary<string, bool>>(RevitExtensionsDynamicUpdate.FieldEnableDynamicUpdateExtensions)["DReinfWall"]);
            Assert.False(withoutEntity.ProjectInformation.GetEntity(schema).IsValid());
        }

        [Fact]
        public void AdditionalCalculatedParamInfoUtils_PlaceholdersAreRecognisedByTheirExactGuid()
        {
            ParamInfo byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            ParamInfo createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            ParamInfo sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            // Recognition compares the exact GUID text: the lower-cased by-config uid is not
            // recognised, a sort-mark uid is not taken for by-config, and a null string gives
            // false, which works because these are extension methods.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(sortMark.Uid.IsByConfigParam());
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
            Assert.False(((string)null).IsCreateSharedParamGuid());
            Assert.True(sortMark.IsReadOnly && sortMark.ParamStorageType == StorageType.Integer && sortMark.Source == ParameterSource.SharedParameter);
        }

        [Fact]
        public void SMModelCurvesFilter_AllowsOnlyModelLinesNoSortCurveUses()
        {
            var doc = new Document();
            ModelCurve free = doc.Add(new ModelCurve());
            ModelCurve used = doc.Add(new ModelCurve());
            var config = new SMConfig();
            config.PickSortCurvesData.Add(new SortCurvesData(used, null));
            var filter = new SMModelCurvesFilter(config);

            Assert.True(filter.AllowElement(free));
            Assert.False(filter.AllowElement(used));
            Assert.False(filter.AllowElement(doc.Add(new ElementType { Category = new Category(BuiltInCategory.OST_Lines, "Lines") })));
            Assert.False(filter.AllowElement(doc.Add(new ModelCurve { Category = new Category(BuiltInCategory.OST_Walls, "Walls") })));
        }
    }
}
