/*
 * Declares a sealed marker attribute with no members, usable on classes, structs, enums,
 * interfaces, delegates, constructors, methods, properties, fields and events.
 */
namespace Microsoft.CodeAnalysis
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Delegate) ]
    sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
