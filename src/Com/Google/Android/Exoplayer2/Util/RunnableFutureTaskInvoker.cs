/*
 * Wraps a Java RunnableFutureTask object that has no more specific managed type, so that DoWork
 * calls run the Java object's own doWork through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Google.Android.Exoplayer2.Util {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/RunnableFutureTask", DoNotGenerateAcw=true)]
	internal class RunnableFutureTaskInvoker : global::Com.Google.Android.Exoplayer2.Util.RunnableFutureTask {
		/// <summary>
		/// Wraps an existing Java object handle, and transfer tells the base how ownership of that
		/// reference passes to this wrapper.
		/// </summary>
		public RunnableFutureTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built once and shared by every instance, so method lookups are tied to the Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/util/RunnableFutureTask", typeof (RunnableFutureTaskInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("doWork", "()Ljava/lang/Object;", "GetDoWorkHandler")]
		protected override unsafe global::Java.Lang.Object? DoWork ()
		{
			// The Java call returns a local reference, and TransferLocalRef hands it to the new
			// wrapper so it is released there and not leaked.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("doWork.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
