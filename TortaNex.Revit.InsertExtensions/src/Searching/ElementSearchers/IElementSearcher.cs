using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TortaNex.Revit.InsertExtensions.Model;

namespace TortaNex.Revit.InsertExtensions.Searching.ElementSearchers
{
	/// <summary>
	/// Finds the elements around a host, each with the transform that places it in the host's
	/// model; the library's caller hands one in.
	/// </summary>
	public interface IElementSearcher
	{
		IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost host);
	}
}
