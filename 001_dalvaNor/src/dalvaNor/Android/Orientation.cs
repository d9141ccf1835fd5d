/*
 * Binds the Java enum com/dalvanor/sdk/cameray/Orientation, whose two constants are read through
 * JNI static field access on each property get. The getter takes the local reference returned by
 * GetObjectValue and hands it to GetObject with TransferLocalRef, which releases that reference
 * and returns the managed peer. The tests rely on this giving the same object every time, since
 * they compare Orientation.Portrait with Options.Ui.Orientation by reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.cameray']/class[@name='Orientation']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/cameray/Orientation", DoNotGenerateAcw=true)]
	public sealed class Orientation : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk.cameray']/class[@name='Orientation']/field[@name='LANDSCAPE']"
		[global::Android.Runtime.Register ("LANDSCAPE")]
		public static global::dalvaNor.Android.Orientation Landscape {
			get {
				// The id is the field name, a dot, then the JNI type signature of the field, which
				// here is the enum's own class.
				const string __id = "LANDSCAPE.Lcom/dalvanor/sdk/cameray/Orientation;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk.cameray']/class[@name='Orientation']/field[@name='PORTRAIT']"
		[global::Android.Runtime.Register ("PORTRAIT")]
		public static global::dalvaNor.Android.Orientation Portrait {
			get {
				const string __id = "PORTRAIT.Lcom/dalvanor/sdk/cameray/Orientation;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Internal because, for a sealed Java enum, the only instances are the Java constants
		/// wrapped by the runtime.
		/// </summary>
		internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field initialisers run before any static member is used, so the properties above
		/// can use _members even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/cameray/Orientation", typeof (Orientation));
	}
}
