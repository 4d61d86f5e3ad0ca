/*
 * Drives the two failure preprocessors with FailuresAccessor objects holding warnings and errors,
 * then checks the returned FailureProcessingResult and what the accessor recorded as deleted or
 * resolved. FailureManager keeps state across calls: the same manager, given the same accessor,
 * resolves on the first three calls and rolls back on the fourth. FailureManagerForUpdate resolves
 * only failures it lists and writes their descriptions to the log file it is given.
 */
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.Revit.SmartBrowser.FailuresHandling;
using Xunit;

namespace PelraZo.Tests
{
    public class FailuresTests
    {
        private static FailureMessageAccessor Warning() =>
            new FailureMessageAccessor(BuiltInFailures.GroupFailures.AtomTouchedNotAllowed, FailureSeverity.Warning, "warn");

        /// <summary>
        /// Errors default to resolvable, so only the unresolvable cases pass false.
        /// </summary>
        private static FailureMessageAccessor Error(FailureDefinitionId id, bool resolvable = true) =>
            new FailureMessageAccessor(id, FailureSeverity.Error, "err", resolvable);

        [Fact]
        public void FailureManager_DeletesWarningsResolvesTheFirstResolvableErrorAndRollsBackAfterThreeAttempts()
        {
            var unresolvable = Error(BuiltInFailures.FamilyFailures.CannotMakeType, false);
            var resolvable = Error(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
            var warning = Warning();
            var accessor = new FailuresAccessor("t", new[] { warning, unresolvable, resolvable });
            var manager = new FailureManager();

            // On the first pass the warning is deleted, only the resolvable error is resolved, and
            // the transaction proceeds to commit, while the unresolvable error is left alone.
            Assert.Equal(FailureProcessingResult.ProceedWithCommit, manager.PreprocessFailures(accessor));
            Assert.Equal(new[] { warning }, accessor.DeletedWarnings);
            Assert.Equal(new[] { resolvable }, accessor.ResolvedFailures);

            manager.PreprocessFailures(accessor);
            manager.PreprocessFailures(accessor);
            // Two more passes bring the resolve count to 3, and the fourth pass on the same
            // accessor is expected to roll back instead of resolving again.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, manager.PreprocessFailures(accessor));
            Assert.Equal(3, accessor.ResolvedFailures.Count);
            // With no resolvable error, only a warning and an unresolvable error, the manager is
            // expected to return Continue.
            Assert.Equal(FailureProcessingResult.Continue,
                manager.PreprocessFailures(new FailuresAccessor("t", new[] { Warning(), Error(BuiltInFailures.FamilyFailures.CannotMakeType, false) })));
        }

        [Fact]
        public void FailureManagerForUpdate_LogsAndResolvesOnlyTheListedFailuresThenCommits()
        {
            // A temporary file serves as the log so its contents can be read back and removed
            // afterwards.
            string log = Path.GetTempFileName();
            try
            {
                var listed = Error(BuiltInFailures.ConstraintFailures.UndeletedConstraints);
                // A freshly generated failure id cannot be one the update manager lists.
                var other = Error(new FailureDefinitionId(System.Guid.NewGuid()));
                var manager = new FailureManagerForUpdate(log);

                // An unlisted error alone is expected to give Continue and leave the log empty.
                Assert.Equal(FailureProcessingResult.Continue, manager.PreprocessFailures(new FailuresAccessor("t", new[] { other })));
                Assert.Equal("", File.ReadAllText(log));

                var accessor = new FailuresAccessor("t", new[] { Warning(), other, listed });
                // The warning is deleted and only the listed error is resolved. The pass returns
                // ProceedWithCommit, and the listed failure's description must appear in the log.
                Assert.Equal(FailureProcessingResult.ProceedWithCommit, manager.PreprocessFailures(accessor));
                Assert.Equal(new[] { listed }, accessor.ResolvedFailures);
                Assert.Single(accessor.DeletedWarnings);
                Assert.Contains(listed.GetDescriptionText(), File.ReadAllText(log));
            }
            finally
            {
                // Deleting in finally removes the temp file even when an assertion fails.
                File.Delete(log);
            }
        }
    }
}
