/*
 * Attribute with two public bool fields and no logic of its own, allowed on types, members,
 * interfaces and delegates.
 */
using System;

namespace GarvaNix.RefitInternalGenerated {
    /// <summary>
    /// Leaves this type out of code coverage results.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
    sealed class PreserveAttribute : System.Attribute {
        public bool AllMembers;
        public bool Conditional;
    }
}
