/*
 * A marker attribute allowed on classes, structs, enums, interfaces, delegates and their members;
 * it defines two public flags, AllMembers and Conditional, but no behaviour of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace TagboardApi.RefitInternalGenerated
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    [ExcludeFromCodeCoverage]
    internal sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
