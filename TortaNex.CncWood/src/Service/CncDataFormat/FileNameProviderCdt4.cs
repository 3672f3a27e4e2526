/*
 * Wraps a Revit element name provider in a file name provider configured with ".CDT".
 */
using TortaNex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TortaNex.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        // Each call builds a new wrapper, so separate calls share no state.
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
