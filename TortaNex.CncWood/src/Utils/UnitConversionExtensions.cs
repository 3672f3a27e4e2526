using System;
using Autodesk.Revit.DB;

namespace TortaNex.Revit.UnitUtilities
{
    public static class UnitConversionExtensions
    {
        /// <summary>
        /// A length in the API's internal feet as decimal inches, rounded to that many digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(this double feet, Document doc, int digits)
        {
            return Math.Round(feet * 12, digits);
        }
    }
}
