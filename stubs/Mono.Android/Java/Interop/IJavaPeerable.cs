// Stand-in for the Android runtime's binding layer and Java VM (not the real Java.Interop).
namespace Java.Interop {

	public interface IJavaPeerable {

		JniObjectReference PeerReference { get; }
	}
}
