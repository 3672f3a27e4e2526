using Autodesk.Revit.DB;

namespace TortaNex.ElementUtils
{
    /// <summary>
    /// Section sizes of a framing member, in internal units, from its "b" and "d" parameters
    /// (instance, then type); 0 without them.
    /// </summary>
    public static class BeamUtils
    {
        public static double GetB(Element beam)
        {
            return ParameterUtilsAc.LookupInstanceOrTypeParameter(beam, "b")?.AsDouble() ?? 0;
        }

        public static double GetBeamD(Element beam)
        {
            return ParameterUtilsAc.LookupInstanceOrTypeParameter(beam, "d")?.AsDouble() ?? 0;
        }
    }
}
