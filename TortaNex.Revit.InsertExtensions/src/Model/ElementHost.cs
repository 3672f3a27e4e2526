using Autodesk.Revit.DB;

namespace TortaNex.Revit.InsertExtensions.Model
{
	/// <summary>
	/// The element that others are searched around.
	/// </summary>
	public class ElementHost
	{
		public ElementHost(Element host)
		{
			Host = host;
		}

		public Element Host { get; }
	}
}
