namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Specifies that either a particular reference type -or- the use of a reference type with a particular generic index
    /// is allowed to be <see langword="null" />, disallowed to be <see langword="null" />,
    /// or that the outcome depends on a generic type parameter.
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Class
        | global::System.AttributeTargets.Event
        | global::System.AttributeTargets.Field
        | global::System.AttributeTargets.GenericParameter
        | global::System.AttributeTargets.Parameter
        | global::System.AttributeTargets.Property
        | global::System.AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false
    )]
    internal sealed class NullableAttribute : global::System.Attribute
    {
        /// <summary>
        /// One flag per type position, in the order the compiler walks the type, with nested
        /// generic arguments included.
        /// </summary>
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Single-byte form, used when every position in the type shares one flag.
        /// </summary>
        public NullableAttribute( byte c )
        {
            this.NullableFlags = new byte[] { c };
        }

        /// <summary>
        /// Stores the caller's array as given, without copying it, so it must not be changed
        /// afterwards.
        /// </summary>
        public NullableAttribute( byte[ ] c )
        {
            this.NullableFlags = c;
        }
    }
}
