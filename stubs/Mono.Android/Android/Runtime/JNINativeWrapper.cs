// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android).
using System;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		/// <summary>
		/// The real runtime wraps the connector so that managed exceptions reach Java; here the stand-in
		/// VM calls the delegate itself and lets exceptions pass, so it is handed back as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
