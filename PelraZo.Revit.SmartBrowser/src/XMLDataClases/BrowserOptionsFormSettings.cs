/*
 * Keeps two browser options, both true by default, and round-trips them through an XML file in
 * application data named by File_BrowserOptionsFormSetting.
 */
using System.Xml.Serialization;

using PelraZo.Utilities;
using ApplicationData = PelraZo.Utilities.AppDomainUtils.ApplicationData;

namespace PelraZo.Revit.SmartBrowser.XMLDataClases
{
    public class BrowserOptionsFormSettings
    {
        public BrowserOptionsFormSettings() { }

        public bool UpdateThumbnail = true;

        public bool DeleteBackups = true;

        /// <summary>
        /// Falls back to a fresh instance with both defaults when deserialization yields null or
        /// another type, so callers never get null.
        /// </summary>
        public static BrowserOptionsFormSettings Open()
        {
            var data = ApplicationData.DeserializeXml(typeof(BrowserOptionsFormSettings), SBGlobalConstants.File_BrowserOptionsFormSetting) as BrowserOptionsFormSettings;

            if (data == null)
                data = new BrowserOptionsFormSettings();

            return data;
        }

        public void Save()
        {
            ApplicationData.SerializeXml(this, SBGlobalConstants.File_BrowserOptionsFormSetting);
        }
    }
}
