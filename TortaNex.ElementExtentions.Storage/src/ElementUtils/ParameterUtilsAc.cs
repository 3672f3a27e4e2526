using Autodesk.Revit.DB;

namespace TortaNex.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>
        /// The parameter's text, or null when the element (or the parameter) is missing.
        /// </summary>
        public static string GetParameterValueString(Element element, string name)
        {
            var parameter = element?.LookupParameter(name);
            if (parameter == null)
            {
                return null;
            }
            return parameter.StorageType == StorageType.String ? parameter.AsString() : parameter.AsValueString();
        }

        /// <summary>
        /// The element's own parameter, else its type's.
        /// </summary>
        public static Parameter LookupInstanceOrTypeParameter(Element element, string name)
        {
            return element.LookupParameter(name) ?? element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }
    }
}
