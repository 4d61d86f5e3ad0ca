/*
 * Two Revit failure preprocessors that remove warnings and try to resolve errors while a
 * transaction is processed. Both go through the failure messages in order. Once a message has had
 * three or more resolution attempts, the user sees a message and the transaction rolls back;
 * warnings are deleted and skipped. FailureManager logs and resolves any error, while
 * FailureManagerForUpdate resolves only a fixed set of group, constraint and family failures and
 * logs them to its file path. Each returns at the first error it resolves, asking Revit to commit,
 * and returns Continue if none is resolved.
 */
using Ac.Mui;
using PelraZo.Revit.SmartBrowser.LoggerUtilities;
using PelraZo.Utilities.AppDomainUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace PelraZo.Revit.SmartBrowser.FailuresHandling
{
    public class FailureManager : IFailuresPreprocessor
    {
        /// <summary>
        /// Removes warnings, logs errors and resolves them
        /// </summary>
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failure in failures)
            {
                // Committing after a resolution makes Revit run the preprocessor again, so this
                // count keeps one message from being retried forever; from the third attempt on,
                // the whole transaction rolls back.
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show(ConfigAppDomain.GetComponentDisplayName(), Localization.GetString("messageFailureResolveFail"));
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                if (failure.GetSeverity() == FailureSeverity.Warning)
                {
                    failuresAccessor.DeleteWarning(failure);
                    continue;
                }
                else
                {
                    string failureDescription = failure.GetDescriptionText();
                    LoggingUtilities.WriteToLogFileMessage(string.Format(Localization.GetString("messageSuppressingRevitMessage"), failureDescription), "");

                    // Only one error is resolved per pass. If ResolveFailure throws, the exception
                    // is discarded and the loop goes on to the next message.
                    try
                    {
                        failuresAccessor.ResolveFailure(failure);
                        return FailureProcessingResult.ProceedWithCommit;
                    }
                    catch
                    {

                    }
                }
            }
            // Reached when the messages hold only warnings, or errors that could not be resolved,
            // so the remaining failures go to Revit's default handling.
            return FailureProcessingResult.Continue;
        }
    }

    public class FailureManagerForUpdate : IFailuresPreprocessor
    {
        /// <summary>
        /// Log file path passed to the logger; it stays empty when the parameterless constructor is
        /// used.
        /// </summary>
        private string _filePath = string.Empty;
        public FailureManagerForUpdate()
        {
        }

        public FailureManagerForUpdate(string filePath)
        {
            _filePath = filePath;
        }
        /// <summary>
        /// Writes known group, constraint and family errors to the log file and resolves them
        /// </summary>
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failure in failures)
            {
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show(ConfigAppDomain.GetComponentDisplayName(), Localization.GetString("messageFailureResolveFail"));
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                if (failure.GetSeverity() == FailureSeverity.Warning)
                {
                    failuresAccessor.DeleteWarning(failure);
                    continue;
                }
                else
                {
                    FailureDefinitionId id = failure.GetFailureDefinitionId();
                    // Errors outside this list are neither logged nor resolved here, and the loop
                    // falls through to the next message.
                    if (id == BuiltInFailures.GroupFailures.CannotRemoveGroupMemberConstraint ||
                        id == BuiltInFailures.GroupFailures.AtomViolationWhenMultiPlacedInstances ||
                        id == BuiltInFailures.GroupFailures.AtomTouchedNotAllowed ||
                        id == BuiltInFailures.GroupFailures.AtomTouchedNotAllowedDelete ||
                        id == BuiltInFailures.ConstraintFailures.UndeletedConstraints ||
                        id == BuiltInFailures.FamilyFailures.FamilyParameterNoExist ||
                        id == BuiltInFailures.FamilyFailures.CannotMakeTypeCB ||
                        id == BuiltInFailures.FamilyFailures.CannotMakeType ||
                        id == BuiltInFailures.FamilyFailures.DeletingBadFamType ||
                        id == BuiltInFailures.FamilyFailures.DeletingBadFamTypeDumped
                        )
                    {
                        // Logging errors are swallowed so that a failed write does not stop the
                        // failure from being resolved.
                        try
                        {

                            LoggingUtilities.WriteToLogFileMessage(failure.GetDescriptionText(), _filePath);
                        }
                        catch
                        {

                        }

                        // The error is resolved and the transaction goes on to commit.
                        failuresAccessor.ResolveFailure(failure);
                        return FailureProcessingResult.ProceedWithCommit;
                    }
                }
            }
            return FailureProcessingResult.Continue;
        }
    }
}
