namespace TortaNex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

/// <summary>Item Class of Revit Mark View</summary>
public class SortMarkViewItem
{
    /// <summary>Current Mark</summary>
    // ReSharper disable once InconsistentNaming
    public string CurrentMark { get; set; }

    /// <summary>New Mark</summary>
    // ReSharper disable once InconsistentNaming
    public string  NewMark { get; set; }

    /// <summary>Sort Mark ID</summary>
    public string SortMarkId { get; set; }

    /// <summary>LastSortMarkId</summary>
    public string LastSortMarkId { get; set; }

    /// <summary>Calculated Mark Index</summary>
    public string CalculatedSortMarkId { get; set; }

    /// <summary>LastCalculatedSortMarkId</summary>
    public string LastCalculatedSortMarkId { get; set; }

    /// <summary>ToString</summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Null properties print as nothing after their labels, because interpolation turns null
        // into empty text. The two calculated fields appear as "Calculated Index" and "Last
        // Calculated Index", not under their property names.
        return
            $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
