// Stand-in for Revit's UI types (Autodesk.Revit.UI): Revit cannot run here.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    /// <summary>Shows a dialog by writing its title and message to standard output.</summary>
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine($"{title}: {mainInstruction}");
        }
    }
}
