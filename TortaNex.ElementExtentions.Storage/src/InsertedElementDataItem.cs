namespace TortaNex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One inserted element and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Autodesk.Revit.DB.Element RelatedElement;
        public Autodesk.Revit.DB.Element InsertedElement;
    }
}
