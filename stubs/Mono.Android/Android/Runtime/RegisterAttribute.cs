// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// the attribute that ties a managed type or member to its Java name, signature and connector.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		/// <summary>
		/// On a method, "GetXHandler" or "GetXHandler:Type, Assembly"; on an interface, its invoker type.
		/// </summary>
		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}
}
