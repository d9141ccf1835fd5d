/*
 * Exposes the Java exception com/dalvanor/sdk/core/exception/CaptureAlreadyActiveException to
 * managed code as a subclass of DalvaNorException. Everything about its Java peer reads the static
 * _members record: class handle, peer members, and threshold class and type. The public
 * constructor creates a fresh Java instance from a Context, while the protected one adopts an
 * existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CaptureAlreadyActiveException']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/core/exception/CaptureAlreadyActiveException", DoNotGenerateAcw=true)]
	public class CaptureAlreadyActiveException : global::dalvaNor.Android.DalvaNorException {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected CaptureAlreadyActiveException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type, and it has to name the same class as
		/// the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/core/exception/CaptureAlreadyActiveException", typeof (CaptureAlreadyActiveException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CaptureAlreadyActiveException']/constructor[@name='CaptureAlreadyActiveException' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CaptureAlreadyActiveException (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, so no new instance is
			// started.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, matching the single Context parameter in the descriptor, and a null
				// context is sent as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Start and Finish must get the same descriptor. Start returns the new object's
				// local reference, which SetHandle hands to this wrapper before Finish completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds the context wrapper until after the JNI calls so its handle is not
				// released while in use.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
