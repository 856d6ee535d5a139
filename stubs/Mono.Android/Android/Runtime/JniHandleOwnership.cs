// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android).
namespace Android.Runtime {

	/// <summary>
	/// What a wrapper does with the reference it is built from: leave it with the caller, or take it
	/// over and delete it.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}
}
