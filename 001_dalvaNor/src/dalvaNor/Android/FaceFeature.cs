/*
 * Wraps the Java model class com/dalvanor/sdk/face/model/FaceFeature, which is built from a
 * normalized size, a RectF of face bounds and a Pose. The public constructor creates a Java
 * instance from those three values. Each property getter calls the matching Java getter through
 * _members and wraps the result. Each property also has a cached callback (a cb_ field, a
 * GetGet...Handler method and an n_ method) through which Java reaches a managed subclass that
 * overrides it. All peer bookkeeping reads the static _members record.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace dalvaNor.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanor.sdk.face.model']/class[@name='FaceFeature']"
	[global::Android.Runtime.Register ("com/dalvanor/sdk/face/model/FaceFeature", DoNotGenerateAcw=true)]
	public class FaceFeature : global::Java.Lang.Object {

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

		protected FaceFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/face/model/FaceFeature", typeof (FaceFeature));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk.face.model']/class[@name='FaceFeature']/constructor[@name='FaceFeature' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='com.dalvanor.sdk.face.model.Pose']]"
		[global::Android.Runtime.Register (".ctor", "(DLandroid/graphics/RectF;Lcom/dalvanor/sdk/face/model/Pose;)V", "")]
		public unsafe FaceFeature (double normalizedSize, global::Android.Graphics.RectF faceBounds, global::dalvaNor.Android.Pose pose)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already there, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// normalizedSize is passed by value as a JNI double (D in the descriptor) and so
				// needs no KeepAlive below. The two objects go as handles, with null sent as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue (normalizedSize);
				__args [1] = new JniArgumentValue ((faceBounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) faceBounds).Handle);
				__args [2] = new JniArgumentValue ((pose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pose).Handle);
				// The descriptor lists double, RectF and Pose in that order, and it must match
				// both the Java constructor and the argument slots above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DLandroid/graphics/RectF;Lcom/dalvanor/sdk/face/model/Pose;)V", this.GetType (), __args);
				// This wrapper takes the returned local reference before FinishCreateInstance
				// runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DLandroid/graphics/RectF;Lcom/dalvanor/sdk/face/model/Pose;)V", this, __args);
			} finally {
				// Keeps faceBounds and pose reachable until the JNI calls finish, so their handles
				// are not released mid-call.
				global::System.GC.KeepAlive (faceBounds);
				global::System.GC.KeepAlive (pose);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into getFaceBounds, created once by
		/// GetGetFaceBoundsHandler and then reused.
		/// </summary>
		static Delegate cb_getFaceBounds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk.face.model']/class[@name='FaceFeature']/method[@name='getFaceBounds' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.RectF FaceBounds {
			// The third argument names the handler method that supplies the native callback for
			// managed overrides of this getter.
			[global::Android.Runtime.Register ("getFaceBounds", "()Landroid/graphics/RectF;", "GetGetFaceBoundsHandler")]
			get {
				const string __id = "getFaceBounds.()Landroid/graphics/RectF;";
				// The id joins the method name and the JNI signature with a dot, and the Java
				// result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over that local reference (TransferLocalRef) and returns the
				// managed RectF for it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetFaceBoundsHandler ()
		{
			// Built on the first request and kept in cb_getFaceBounds, so every later request
			// returns the same delegate.
			if (cb_getFaceBounds == null)
				cb_getFaceBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceBounds);
			return cb_getFaceBounds;
		}

		static IntPtr n_GetFaceBounds (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this, hence DoNotTransfer: the managed peer is looked up without
			// taking over the reference.
			global::dalvaNor.Android.FaceFeature __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.FaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, using an override if there is one, and returns a new local
			// reference that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.FaceBounds);
		}

		static Delegate cb_getNormalizedSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk.face.model']/class[@name='FaceFeature']/method[@name='getNormalizedSize' and count(parameter)=0]"
		public virtual unsafe double NormalizedSize {
			[global::Android.Runtime.Register ("getNormalizedSize", "()D", "GetGetNormalizedSizeHandler")]
			get {
				const string __id = "getNormalizedSize.()D";
				// A primitive double comes straight back, so no handle conversion is needed here
				// or in n_GetNormalizedSize.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate GetGetNormalizedSizeHandler ()
		{
			if (cb_getNormalizedSize == null)
				cb_getNormalizedSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetNormalizedSize);
			return cb_getNormalizedSize;
		}

		static double n_GetNormalizedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::dalvaNor.Android.FaceFeature __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.FaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NormalizedSize;
		}

		static Delegate cb_getPose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk.face.model']/class[@name='FaceFeature']/method[@name='getPose' and count(parameter)=0]"
		public virtual unsafe global::dalvaNor.Android.Pose Pose {
			[global::Android.Runtime.Register ("getPose", "()Lcom/dalvanor/sdk/face/model/Pose;", "GetGetPoseHandler")]
			get {
				const string __id = "getPose.()Lcom/dalvanor/sdk/face/model/Pose;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with FaceBounds, the returned local reference is handed to the Pose wrapper
				// that GetObject returns.
				return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.Pose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPoseHandler ()
		{
			if (cb_getPose == null)
				cb_getPose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPose);
			return cb_getPose;
		}

		static IntPtr n_GetPose (IntPtr jnienv, IntPtr native__this)
		{
			global::dalvaNor.Android.FaceFeature __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.FaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Pose from the managed property is turned into a fresh local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Pose);
		}
	}
}
