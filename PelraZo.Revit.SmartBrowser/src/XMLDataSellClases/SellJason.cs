/*
 * Bundles a token with a Families payload, stored in the field named data.
 */
using LoadFamily.XMLDataSellClases;

namespace PelraZo.Revit.SmartBrowser.XMLDataSellClases
{
    public class SellJason
    {
        public string token;
        public Families data;
        /// <summary>
        /// Leaves token and data unassigned, at their type defaults.
        /// </summary>
        public SellJason() { }
        public SellJason(string token, Families families)
        {
            this.token = token;
            data = families;
        }
    }
}
