/*
 * Holds one ShowCgTrader flag; the parameterless constructor leaves it true, and the other sets it
 * from its argument.
 */
using System.Xml.Serialization;

namespace PelraZo.Revit.SmartBrowser.XMLDataClases
{
    public class CgTraderState
    {
        public bool ShowCgTrader = true;

        public CgTraderState() { }

        public CgTraderState(bool showCgTrader)
        {
            ShowCgTrader = showCgTrader;
        }
    }
}
