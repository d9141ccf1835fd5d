// Stand-in for Android's runtime for .NET (Mono.Android): the Android framework peers the binding uses, each
// bound to an object of the in-process Java world of JavaVM.cs. Not the real runtime.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	/// <summary>
	/// Context is not abstract here, so new Context() compiles and makes a bare object; in
	/// Mono.Android, Context is abstract.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
		public RectF (float left, float top, float right, float bottom)
			: base (JavaVM.NewReference (JavaVM.New ("android/graphics/RectF", "(FFFF)V", left, top, right, bottom)), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public float Left => (float) JavaVM.Get (Handle) ["left.F"];
		public float Top => (float) JavaVM.Get (Handle) ["top.F"];
		public float Right => (float) JavaVM.Get (Handle) ["right.F"];
		public float Bottom => (float) JavaVM.Get (Handle) ["bottom.F"];
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
