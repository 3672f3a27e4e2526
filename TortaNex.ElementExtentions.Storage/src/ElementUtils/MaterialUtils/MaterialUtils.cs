using System.Linq;
using Autodesk.Revit.DB;

namespace TortaNex.ElementUtils.MaterialUtils
{
    public static class MaterialUtils
    {
        /// <summary>
        /// The member's structural material, else the first of its materials, else null.
        /// </summary>
        public static Material GetStructuralOrFirstElementMaterial(FamilyInstance member)
        {
            var id = member.StructuralMaterialId != ElementId.InvalidElementId
                ? member.StructuralMaterialId
                : member.GetMaterialIds(false).FirstOrDefault();
            return member.Document.GetElement(id) as Material;
        }
    }
}
