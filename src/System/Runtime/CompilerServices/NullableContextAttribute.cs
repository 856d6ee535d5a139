namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Specifies the default nullability used in the context where it is applied.
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Class
        | global::System.AttributeTargets.Struct
        | global::System.AttributeTargets.Interface
        | global::System.AttributeTargets.Delegate
        | global::System.AttributeTargets.Method,
        AllowMultiple = false,
        Inherited = false
    )]
    internal sealed class NullableContextAttribute : global::System.Attribute
    {
        /// <summary>
        /// Positions with no NullableAttribute of their own take this flag.
        /// </summary>
        public readonly byte Flag;

        /// <summary>
        /// Stores the default nullability flag that applies in the context where NullableContextAttribute is applied.
        /// </summary>
        public NullableContextAttribute( byte c )
        {
            // Applies to every member inside the context until a nested NullableContextAttribute
            // sets a new flag.
            this.Flag = c;
        }
    }
}
