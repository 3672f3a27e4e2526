/*
 * Creates a file name provider by passing the ".btl" extension and the given Revit element name
 * provider to FileNameProviderByNameProvider.
 */
using TortaNex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TortaNex.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
