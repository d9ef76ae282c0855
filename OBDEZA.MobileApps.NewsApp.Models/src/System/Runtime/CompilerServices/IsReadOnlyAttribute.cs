/*
 * Declares an internal sealed attribute in the compiler services namespace, with CA1812 switched
 * off.
 */
namespace System.Runtime.CompilerServices
{
    
#pragma warning disable CA1812
    internal sealed class IsReadOnlyAttribute : Attribute { }
#pragma warning restore CA1812
}
