/*
 * Declares a sealed attribute that can mark classes, structs, enums, constructors, methods,
 * properties, fields, events, interfaces and delegates, and carries two settable flags.
 */
namespace AccessEnablerXamarin.RefitInternalGenerated
{
    /// <summary>
    /// It is excluded from code coverage, and its usage list leaves out parameters, return values
    /// and assemblies.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    sealed class PreserveAttribute : global::System.Attribute
    {
        // Fields
        public bool AllMembers;

        public bool Conditional;
    }
}
