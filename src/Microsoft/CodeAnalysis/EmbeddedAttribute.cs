/*
 * Declares an empty, sealed internal attribute that carries no data, so only its presence matters.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
