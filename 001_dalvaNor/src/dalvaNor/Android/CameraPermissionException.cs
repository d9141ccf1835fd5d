/*
 * Wraps the Java exception com/dalvanor/sdk/core/exception/CameraPermissionException as a managed
 * DalvaNorException subclass whose only public constructor takes a Context. Its class reference,
 * peer members and threshold values all come from the single static _members record. The protected
 * constructor wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CameraPermissionException']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/core/exception/CameraPermissionException", DoNotGenerateAcw=true)]
	public class CameraPermissionException : global::dalvaNor.Android.DalvaNorException {

		/// <summary>
		/// Resolved through _members, so it reports this exception's own Java class, not the base
		/// class's.
		/// </summary>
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

		protected CameraPermissionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/core/exception/CameraPermissionException", typeof (CameraPermissionException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CameraPermissionException']/constructor[@name='CameraPermissionException' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CameraPermissionException (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and this body creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// "(Landroid/content/Context;)V" is the JNI descriptor of the one-argument Java
				// constructor and must be identical in the Start and Finish calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance, which receives this object, and
				// this wrapper takes ownership of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until JNI is done with its handle, including
				// when construction throws.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
