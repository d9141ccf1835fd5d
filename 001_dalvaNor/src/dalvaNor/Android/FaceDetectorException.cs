/*
 * Binds the Java exception com/dalvanor/sdk/core/exception/FaceDetectorException to a managed
 * DalvaNorException subclass. The static _members record supplies the class handle, peer members
 * and threshold values. The public constructor creates a Java instance from a Context and a
 * message string. It converts the string to a Java string for the call and deletes that reference
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='FaceDetectorException']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/core/exception/FaceDetectorException", DoNotGenerateAcw=true)]
	public class FaceDetectorException : global::dalvaNor.Android.DalvaNorException {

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

		protected FaceDetectorException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Names the same Java class as the Register attribute, so the two must stay in step.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/core/exception/FaceDetectorException", typeof (FaceDetectorException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='FaceDetectorException']/constructor[@name='FaceDetectorException' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe FaceDetectorException (global::Android.Content.Context context, string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a handle is already attached, leaving that Java object in
			// place.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so the finally deletes only a reference that exists; it holds
			// the Java copy of message for the constructor call.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// The descriptor takes a Context and a String and returns void. It must be the
				// same string in StartCreateInstance and FinishCreateInstance, and the new local
				// reference is handed to this wrapper by SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary message string even if construction fails, then keeps
				// context reachable to this point so its handle stays valid during the calls.
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
