/*
 * Holds one parameter name for each marking field. Each Generate method pairs its field's name
 * with the shared lookup below, so the five methods differ only in which name they read.
 */
using Autodesk.Revit.DB;
using TortaNex.ElementExtentions;
using TortaNex.ElementUtils;

namespace TortaNex.Revit.FramingExtensions4D.Classes.CNC
{
    /// <summary>
    /// Names the parameters whose values mark a member. Each value is read from the member, else
    /// from its type, else the given default is used.
    /// </summary>
    public class MarkingRule
    {
        public string MarkLabelParameterName { get; set; }
        public string MemberTypeParameterName { get; set; }
        public string MemberTypeIdParameterName { get; set; }
        public string MaterialParameterName { get; set; }
        public string SpeciesParameterName { get; set; }

        public string GenerateMarkLabelName(Element element, string defaultValue, DocumentContainer docH) => GetValue(element, MarkLabelParameterName, defaultValue, docH);
        public string GenerateMemberTypeName(Element element, string defaultValue, DocumentContainer docH) => GetValue(element, MemberTypeParameterName, defaultValue, docH);
        public string GenerateMemberTypeIdName(Element element, string defaultValue, DocumentContainer docH) => GetValue(element, MemberTypeIdParameterName, defaultValue, docH);
        public string GenerateMaterialName(Element element, string defaultValue, DocumentContainer docH) => GetValue(element, MaterialParameterName, defaultValue, docH);
        public string GenerateSpeciesName(Element element, string defaultValue, DocumentContainer docH) => GetValue(element, SpeciesParameterName, defaultValue, docH);

        /// <summary>
        /// The lookup falls through on null. The member is read first, then its type element
        /// fetched from docH's current project document rather than element.Document, then
        /// defaultValue is used. docH must not be null whenever the member lacks the parameter. For
        /// example, with MarkLabelParameterName "Mark", a member whose Mark reads "B12" gives
        /// "B12". If neither the member nor its type has Mark, the default is returned.
        /// </summary>
        private static string GetValue(Element element, string parameterName, string defaultValue, DocumentContainer docH)
        {
            return ParameterUtilsAc.GetParameterValueString(element, parameterName)
                ?? ParameterUtilsAc.GetParameterValueString(docH.CurrentProjectDocument.GetElement(element.GetTypeId()), parameterName)
                ?? defaultValue;
        }
    }
}
