/*
 * Failure preprocessor for a Revit transaction: it rolls the transaction back if any message has
 * had three or more resolution attempts or is the family CannotMakeTypeCB failure, and otherwise
 * lets processing continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TortaNex.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor item in failureMessages)
        {
            // This check runs first, so a message that has been retried this often shows the
            // dialog even if it is also CannotMakeTypeCB.
            if (failuresAccessor.GetAttemptedResolutionTypes(item).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (item.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }
}
