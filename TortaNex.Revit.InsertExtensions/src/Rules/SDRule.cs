namespace TortaNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
	/// <summary>
	/// A smart-detail rule; the intersection search reads none of its settings.
	/// </summary>
	public class SDRule
	{
	}
}
