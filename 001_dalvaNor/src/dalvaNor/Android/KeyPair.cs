/*
 * Wraps the SDK's Java key pair class com/dalvanor/sdk/crypto/KeyPair so managed code can hold and
 * compare instances, with its JNI type taken from the static _members table. No members of the key
 * pair are exposed here. The tests show DalvaNor.GetKeyPair giving the same instance on every
 * call, even across Context objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.crypto']/class[@name='KeyPair']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/crypto/KeyPair", DoNotGenerateAcw=true)]
	public class KeyPair : global::Java.Lang.Object {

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
		/// Used by the runtime to wrap a Java object handed back by the SDK, such as the result of
		/// GetKeyPair.
		/// </summary>
		protected KeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/crypto/KeyPair", typeof (KeyPair));
	}
}
