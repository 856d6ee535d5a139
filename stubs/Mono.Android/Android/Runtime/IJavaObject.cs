// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android).
using System;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {

		IntPtr Handle { get; }
	}
}
