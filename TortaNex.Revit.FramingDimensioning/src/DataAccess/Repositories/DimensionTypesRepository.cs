using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.DataAccess.Repositories;

public class DimensionTypesRepository
{
    private readonly Document _doc;

    public DimensionTypesRepository(Document doc)
    {
        _doc = doc;
    }

    /// <summary>
    /// The document's dimension type with that id, or null.
    /// </summary>
    public DimensionType GetDimensionType(ElementId id)
    {
        return _doc.GetElement(id) as DimensionType;
    }
}
