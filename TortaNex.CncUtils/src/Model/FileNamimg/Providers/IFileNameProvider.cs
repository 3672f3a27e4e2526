using Autodesk.Revit.DB;

namespace TortaNex.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// The export file name for an element.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
