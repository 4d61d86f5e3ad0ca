// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: failure messages and the failures preprocessor API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Revit's enum also has None and DocumentCorruption; only Warning and Error exist in this
    /// stub.
    /// </summary>
    public enum FailureSeverity
    {
        Warning = 1,
        Error = 2
    }

    /// <summary>
    /// This stub lacks Revit's WaitForUserInput result, so a preprocessor that returns it does not
    /// compile against this stub.
    /// </summary>
    public enum FailureProcessingResult
    {
        Continue = 0,
        ProceedWithCommit = 1,
        ProceedWithRollBack = 3
    }

    /// <summary>
    /// Revit defines many resolution types; only Invalid and Default exist here.
    /// </summary>
    public enum FailureResolutionType
    {
        Invalid = -1,
        Default = 0
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => !(other is null) && other.Guid == Guid;

        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);

        public override int GetHashCode() => Guid.GetHashCode();

        public override string ToString() => Guid.ToString();

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) =>
            left is null ? right is null : left.Equals(right);

        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !(left == right);
    }

    public static class BuiltInFailures
    {
        public static class GroupFailures
        {
            public static FailureDefinitionId CannotRemoveGroupMemberConstraint { get; } = new FailureDefinitionId(new Guid("2618d1ce-750a-4717-a632-72f62b270545"));

            public static FailureDefinitionId AtomViolationWhenMultiPlacedInstances { get; } = new FailureDefinitionId(new Guid("9f98f036-e0e2-4a74-8c57-f0404e693db6"));

            public static FailureDefinitionId AtomTouchedNotAllowed { get; } = new FailureDefinitionId(new Guid("e0e7fc96-bec2-4d4f-b915-99e91ae91a7c"));

            public static FailureDefinitionId AtomTouchedNotAllowedDelete { get; } = new FailureDefinitionId(new Guid("bb7c18c8-aca8-4c3b-8c95-f2b2aea17378"));
        }

        public static class ConstraintFailures
        {
            public static FailureDefinitionId UndeletedConstraints { get; } = new FailureDefinitionId(new Guid("82d9ba01-d4a7-43a7-aa94-c09776c12843"));
        }

        public static class FamilyFailures
        {
            public static FailureDefinitionId FamilyParameterNoExist { get; } = new FailureDefinitionId(new Guid("6eb3245e-32f8-474e-921b-e4e4b1ba3713"));

            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("37f82de9-ffaa-4542-8759-0316f887b9fa"));

            public static FailureDefinitionId CannotMakeType { get; } = new FailureDefinitionId(new Guid("80aebc45-3b66-49b0-9399-fed2a51f76ee"));

            public static FailureDefinitionId DeletingBadFamType { get; } = new FailureDefinitionId(new Guid("45dff5fd-ba51-4690-b1e7-8728c410a5b1"));

            public static FailureDefinitionId DeletingBadFamTypeDumped { get; } = new FailureDefinitionId(new Guid("a4c1598e-52ad-467d-b532-841867747bed"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId definitionId;
        private readonly FailureSeverity severity;
        private readonly string descriptionText;
        private readonly bool hasResolutions;

        /// <summary>Stand-in setup: a posted failure; a failure without resolutions makes ResolveFailure throw.</summary>
        public FailureMessageAccessor(FailureDefinitionId definitionId, FailureSeverity severity, string descriptionText,
            bool hasResolutions = true)
        {
            this.definitionId = definitionId;
            this.severity = severity;
            this.descriptionText = descriptionText;
            this.hasResolutions = hasResolutions;
        }

        public FailureDefinitionId GetFailureDefinitionId() => definitionId;

        public FailureSeverity GetSeverity() => severity;

        public string GetDescriptionText() => descriptionText;

        public bool HasResolutions() => hasResolutions;

        /// <summary>
        /// This value is fixed here: Default when the failure has resolutions, otherwise Invalid.
        /// In Revit it reflects the type last chosen with SetCurrentResolutionType, which this stub
        /// lacks.
        /// </summary>
        public FailureResolutionType GetCurrentResolutionType() => hasResolutions ? FailureResolutionType.Default : FailureResolutionType.Invalid;
    }

    /// <summary>
    /// The failures of one transaction as a preprocessor sees them. DeleteWarning removes a warning; ResolveFailure records the
    /// resolution and the attempted resolution type, and the failure stays posted (as one that comes back after regeneration).
    /// </summary>
    public class FailuresAccessor
    {
        private readonly string transactionName;
        private readonly List<FailureMessageAccessor> messages;
        private readonly List<FailureMessageAccessor> deletedWarnings = new List<FailureMessageAccessor>();
        private readonly List<FailureMessageAccessor> resolvedFailures = new List<FailureMessageAccessor>();
        private readonly Dictionary<FailureMessageAccessor, List<FailureResolutionType>> attempts =
            new Dictionary<FailureMessageAccessor, List<FailureResolutionType>>();

        /// <summary>Stand-in setup: the failures posted in the named transaction.</summary>
        public FailuresAccessor(string transactionName, IEnumerable<FailureMessageAccessor> messages)
        {
            this.transactionName = transactionName;
            this.messages = messages.ToList();
        }

        /// <summary>Stand-in: the warnings deleted so far.</summary>
        public IList<FailureMessageAccessor> DeletedWarnings => deletedWarnings.ToList();

        /// <summary>Stand-in: the failures resolved so far, once per ResolveFailure call.</summary>
        public IList<FailureMessageAccessor> ResolvedFailures => resolvedFailures.ToList();

        public IList<FailureMessageAccessor> GetFailureMessages() => messages.ToList();

        public string GetTransactionName() => transactionName;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            attempts.TryGetValue(failure, out List<FailureResolutionType> types) ? types.ToList() : new List<FailureResolutionType>();

        public void DeleteWarning(FailureMessageAccessor failure)
        {
            if (!messages.Contains(failure) || failure.GetSeverity() != FailureSeverity.Warning)
            {
                throw new ArgumentException("The failure is not a posted warning.", nameof(failure));
            }

            messages.Remove(failure);
            deletedWarnings.Add(failure);
        }

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            if (!messages.Contains(failure))
            {
                throw new ArgumentException("The failure is not posted.", nameof(failure));
            }

            if (!failure.HasResolutions())
            {
                throw new InvalidOperationException("The failure has no resolution.");
            }

            if (!attempts.TryGetValue(failure, out List<FailureResolutionType> types))
            {
                types = new List<FailureResolutionType>();
                attempts.Add(failure, types);
            }

            types.Add(failure.GetCurrentResolutionType());
            resolvedFailures.Add(failure);
        }
    }
}
