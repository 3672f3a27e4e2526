using Autodesk.Revit.DB;
using TortaNex.ElementExtentions;
using TortaNex.ElementUtils.StorageClasses;

namespace TortaNex.CncWood.Utils
{
    public static class HelperUtils
    {
        /// <summary>
        /// Structural framing and column instances are CNC members; anything else is not. The
        /// element alone tells, so docH may be null.
        /// </summary>
        public static CNCElementType DefineCncElementType(Element element, DocumentContainer docH)
        {
            return element is FamilyInstance && element.Category?.BuiltInCategory is BuiltInCategory.OST_StructuralFraming or BuiltInCategory.OST_StructuralColumns
                ? CNCElementType.FramingMember
                : CNCElementType.NoCncElementType;
        }
    }
}
