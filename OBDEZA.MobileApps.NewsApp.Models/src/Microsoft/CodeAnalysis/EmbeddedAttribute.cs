/*
 * Declares an internal sealed attribute with no members, with analyzer warning CA1812 switched off
 * around it.
 */
namespace Microsoft.CodeAnalysis
{
    
#pragma warning disable CA1812
    internal sealed class EmbeddedAttribute : System.Attribute { }
#pragma warning restore CA1812
}
