/*
 * Builds the column filter for the shared parameter creation form. It defines five fields, each
 * using its caption key as both Name and mlCode, and saves them under one XML name. The saved
 * selection is read back, and if none can be read, three default fields are selected and written
 * out so later calls find them.
 */
namespace PelraZo.Revit.SmartBrowser.SharedParameterCreationManager
{
    using PelraZo.Revit.Extentions.Common.Controls;
    using PelraZo.Revit.Extentions.Common.Controls.DataSerializations;
    using System.Collections.Generic;

    internal class SharedParameterCreationManagerFormControler : BidBrowserControler
    {
        #region Public override Methods.

        /// <summary>
        /// Getting the filter and the filterSelected.
        /// </summary>
        /// <param name="filter">filter.</param>
        /// <param name="filterSelected">filterSelected.</param>
        public override void GetFilter(out ElementFilter filter, out ElementFilterSelected filterSelected)
        {
            // Both outputs start null and the outer catch swallows any failure, so a caller may
            // receive null outputs instead of an exception.
            filter = null;
            filterSelected = null;
            try
            {
                ElementFilter fi = new ElementFilter();
                fi.Fields = new List<Field>();
                fi.Groups = new List<Group>();
                fi.SerializationName = "_SharedParameterCreationConfigurationData.xml";

                Field ff = new Field();
                ff.Name = "globalCaptionFileName";
                ff.mlCode = "globalCaptionFileName";
                fi.Fields.Add(ff);

                ff = new Field();
                ff.Name = "globalCaptionGroup";
                ff.mlCode = "globalCaptionGroup";
                fi.Fields.Add(ff);

                ff = new Field();
                ff.Name = "globalCaptionParameterName";
                ff.mlCode = "globalCaptionParameterName";
                fi.Fields.Add(ff);

                ff = new Field();
                ff.Name = "globalCaptionParameterType";
                ff.mlCode = "globalCaptionParameterType";
                fi.Fields.Add(ff);

                ff = new Field();
                ff.Name = "globalCaptionParameterGroup";
                ff.mlCode = "globalCaptionParameterGroup";
                fi.Fields.Add(ff);

                filter = fi;

                // A failed read is treated the same as having no saved selection.
                try
                {
                    filterSelected = filter.DeserializeSelected();
                }
                catch
                {
                    filterSelected = null;
                }
                if (filterSelected == null)
                {
                    // Groups stays empty in both the filter and the default selection; only the
                    // first three of the five fields are selected by default.
                    filterSelected = new ElementFilterSelected();
                    filterSelected.Fields = new List<string>();
                    filterSelected.Groups = new List<string>();

                    filterSelected.Fields.Add("globalCaptionFileName");
                    filterSelected.Fields.Add("globalCaptionGroup");
                    filterSelected.Fields.Add("globalCaptionParameterName");
                    filter.SerializeSelected(filterSelected);
                }
            }
            catch
            {
            }
        }

        #endregion Public override Methods.
    }
}
