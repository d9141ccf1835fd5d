/*
 * Gives managed code access to the Java exception com/dalvanor/sdk/core/exception/CameraException
 * as a subclass of DalvaNorException. The static _members record names that Java class and this
 * managed type. The class_ref, JniPeerMembers, ThresholdClass and ThresholdType members all answer
 * from it. The protected (IntPtr, JniHandleOwnership) constructor wraps a Java object that already
 * exists. The two public constructors create a new Java instance from a Context plus either a Java
 * exception or a message string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CameraException']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/core/exception/CameraException", DoNotGenerateAcw=true)]
	public class CameraException : global::dalvaNor.Android.DalvaNorException {

		/// <summary>
		/// 'new' hides the base class_ref so that this member returns CameraException's own Java
		/// class rather than DalvaNorException's.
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

		protected CameraException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java name here and the one in the Register attribute on the class point at the same
		/// class and have to change together.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/core/exception/CameraException", typeof (CameraException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CameraException']/constructor[@name='CameraException' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/Exception;)V", "")]
		public unsafe CameraException (global::Android.Content.Context context, global::Java.Lang.Exception e)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Both public constructors start from a zero handle. If a handle is already attached
			// when the body runs, the existing Java object is kept and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference (IntPtr.Zero); a non-null one
				// is passed by its current JNI handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				// The JNI descriptor must match the Java constructor exactly and be the same
				// string in the Start and Finish calls. Context and Exception appear as L...;
				// object types, and V marks the void return.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/Exception;)V", this.GetType (), __args);
				// The handle is attached between the two calls, so FinishCreateInstance runs
				// against this object with its handle already set. The local reference from
				// StartCreateInstance is handed over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/Exception;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls are done, so their
				// handles stay valid while Java reads them, even if an exception escapes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.core.exception']/class[@name='CameraException']/constructor[@name='CameraException' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe CameraException (global::Android.Content.Context context, string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference before the try, so the finally
			// deletes only a reference that was actually made.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
