// Stand-in for Android's runtime for .NET (Mono.Android): the Java.Lang peers, each bound to an object of the
// in-process Java world of JavaVM.cs. Not the real runtime.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>Makes the Java object of this type's class, for an object made from managed code.</summary>
		public Object ()
		{
			SetHandle (JavaVM.NewReference (JavaVM.Run (() => JavaVM.New (JavaVM.ClassOf (GetType ()), "()V"))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaVM.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = JavaVM.Unbind (this, handle);
		}

		/// <summary>The Java object's text.</summary>
		public override string ToString ()
		{
			return handle == IntPtr.Zero ? base.ToString () : JavaVM.Text ((JavaObject) JavaVM.Call (JavaVM.Get (handle), "toString.()Ljava/lang/String;"));
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return (T) JavaVM.Peer (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}
	}

	/// <summary>A Java throwable's peer, which managed code throws and catches as a System.Exception.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		/// <summary>The Java object's message.</summary>
		public override string Message => handle == IntPtr.Zero ? base.Message : JavaVM.Text ((JavaObject) JavaVM.Call (JavaVM.Get (handle), "getMessage.()Ljava/lang/String;"));

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaVM.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = JavaVM.Unbind (this, handle);
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Object {
		public Float (float value) : base (JavaVM.NewReference (JavaVM.New ("java/lang/Float", "(F)V", value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public float FloatValue ()
		{
			return (float) JavaVM.Call (JavaVM.Get (Handle), "floatValue.()F");
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (int value) : base (JavaVM.NewReference (JavaVM.New ("java/lang/Integer", "(I)V", value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int IntValue ()
		{
			return (int) JavaVM.Call (JavaVM.Get (Handle), "intValue.()I");
		}
	}
}
