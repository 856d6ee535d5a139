/*
 * Binds an abstract Java task class so that a C# subclass can supply doWork. When Java calls
 * doWork, the call resolves through the Register attribute to GetDoWorkHandler. That handler's
 * delegate, n_DoWork, finds the managed object for the Java reference, runs DoWork, and returns
 * the result as a new local reference, or zero for null.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='RunnableFutureTask']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/RunnableFutureTask", DoNotGenerateAcw=true)]
	public abstract partial class RunnableFutureTask : global::Java.Lang.Object {

		protected RunnableFutureTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected RunnableFutureTask () : base () {}

		static Delegate? cb_doWork;
#pragma warning disable 0169
		static Delegate GetDoWorkHandler ()
		{
			// The delegate is built on the first request and cached, so the runtime gets the same
			// one each time.
			if (cb_doWork == null)
				cb_doWork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DoWork);
			return cb_doWork;
		}

		static IntPtr n_DoWork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.RunnableFutureTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller takes ownership of the returned local reference.
			return JNIEnv.ToLocalJniHandle (__this.DoWork ());
		}
#pragma warning restore 0169

		[Register ("doWork", "()Ljava/lang/Object;", "GetDoWorkHandler")]
		protected abstract global::Java.Lang.Object? DoWork ();
	}
}
