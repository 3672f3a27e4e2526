/*
 * Compares Revit lines by their Direction vectors alone, passing both equality and hashing to one
 * vector comparer so that the two stay consistent for hashed collections.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
    #region Fields
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    #endregion

    #region Constructors
    public ParallelLinesDirectionEqualityComparer() {
        Initialize();
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Calling this again replaces the vector comparer with a new instance.
    /// </summary>
    public void Initialize() {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    /// <summary>
    /// Line positions and lengths are ignored, and a null line throws because Direction is read
    /// without a check.
    /// </summary>
    public bool Equals(Line line1, Line line2) {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line line) {
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
    #endregion
}
