namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Indicates which C# language version was used in ref safety analysis of a given module.
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Module,
        AllowMultiple = false,
        Inherited = false
    )]
    internal sealed class RefSafetyRulesAttribute : global::System.Attribute
    {
        /// <summary>
        /// Read by the compiler when it consumes this module, to pick which ref safety rules apply.
        /// </summary>
        public readonly int Version;

        public RefSafetyRulesAttribute( int c )
        {
            this.Version = c;
        }
    }
}
