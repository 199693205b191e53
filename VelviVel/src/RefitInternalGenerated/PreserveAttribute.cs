/*
 * Declares an internal sealed attribute, excluded from code coverage, that can mark types and
 * members and carries two public bool flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Refit;

namespace RefitInternalGenerated
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    [ExcludeFromCodeCoverage]
    internal sealed class PreserveAttribute : System.Attribute
    {
        // Fields
        public bool AllMembers;

        /// <summary>
        /// Both flags are false unless set as named arguments where the attribute is applied.
        /// </summary>
        public bool Conditional;
    }
}
