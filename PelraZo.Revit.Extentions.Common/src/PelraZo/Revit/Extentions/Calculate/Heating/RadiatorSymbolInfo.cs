/*
 * Pairs a Revit family type with a power and a length, and formats them as semicolon-separated
 * text keyed by the type's element id.
 */
using Autodesk.Revit.DB;


namespace PelraZo.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;
    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // Numbers use the current culture's formatting, so the decimal separator can differ
        // between machines.
        return "symbolId="+symbol.Id.ToString()+";"+"Power="+Power.ToString()+";"+"Length="+Length.ToString();
    }
}
