/*
 * Bundles a Revit family symbol with power and length values in one mutable holder, and formats
 * all three as semicolon-separated text.
 */
using Autodesk.Revit.DB;

namespace DormeNia.Revit.Extentions.Calculate.Heating
{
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
            // A null symbol throws here; the numbers follow the current culture's formatting.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
