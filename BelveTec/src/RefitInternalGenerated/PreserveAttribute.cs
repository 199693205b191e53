/*
 * Declares an internal attribute with two public bool fields, AllMembers and Conditional, and no
 * behavior of its own.
 */
namespace BelveTec.RefitInternalGenerated
{
    using System;
    using System.Diagnostics.CodeAnalysis;

#pragma warning disable
    /// <summary>
    /// It is excluded from coverage, and its targets leave out assemblies, parameters and return
    /// values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate |
                    AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface |
                    AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    internal sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
#pragma warning restore
}
