/*
 * Plain holder for a material's id, UID, name and source document path. Id starts at -1 and the
 * strings at null.
 */
using Autodesk.Revit.DB;
using PelraZo.ElementExtentions;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class MaterialInfo
    {
        public long Id = -1;
        public string UID { get; set; } = null;
        public string Name { get; set; } = null;
        public string DocumentFromPath { get; set; } = null;
    }
}
