/*
 * Holds a Revit family symbol together with a power and a length value, and formats the three as
 * one text line.
 */
using Autodesk.Revit.DB;


namespace TortaNex.Revit.Extentions.Calculate.Heating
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
            // Reads symbol.Id, so symbol must not be null here; the doubles are formatted with the
            // current culture.
            return $"symbolId={symbol.Id.ToString()};"+
                $"Power={Power.ToString()};"+
                $"Length={Length.ToString()}";
        }
    }
}
