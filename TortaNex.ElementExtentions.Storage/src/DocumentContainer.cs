using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TortaNex.ElementExtentions
{
    /// <summary>
    /// The open project as the add-in's services see it.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }

        public Document CurrentProjectDocument => UiDoc.Document;
    }
}
