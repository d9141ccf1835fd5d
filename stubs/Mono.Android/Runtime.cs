// Stand-in for Android's runtime for .NET (Mono.Android): the Android.Runtime members the binding calls, on the
// in-process Java world of JavaVM.cs. Not the real runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>The Java name of a type or member, with its signature and connector for members.</summary>
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>A JNI value: a reference or a double, read as its signature says.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		/// <summary>
		/// Only reference and double values can be made here, unlike Mono.Android, whose JValue
		/// also has constructors for bool, int, long, float and the other primitives.
		/// </summary>
		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (double value) : this ()
		{
			d = value;
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that a
			// managed exception thrown in the callback is caught before it reaches Java.
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JavaList {
		/// <summary>The Java list's elements.</summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JavaVM.Get (handle);
			if (list == null)
				return null;
			// Copies the elements into a new ArrayList, unlike Mono.Android, which returns a
			// JavaList that wraps the Java list, so changes reach it.
			var elements = new ArrayList (((List<JavaObject>) list.Value).Select (e => JavaVM.ToManaged (e, typeof (Java.Lang.Object))).ToList ());
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Delete (handle);
			return elements;
		}

		/// <summary>A new java/util/ArrayList of the list's elements.</summary>
		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = JavaVM.New ("java/util/ArrayList", "()V");
			((List<JavaObject>) list.Value).AddRange (items.Cast<object> ().Select (JavaVM.FromManaged));
			return JavaVM.NewReference (list);
		}
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text)
		{
			return JavaVM.NewReference (JavaVM.String (text));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = JavaVM.Text (JavaVM.Get (value));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Delete (value);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.Delete (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle)
		{
			JavaVM.Delete (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			return JavaVM.NewReference (JavaVM.Get (handle));
		}

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			return JavaVM.NewReference (JavaVM.ClassObject (JavaVM.Get (handle).Class));
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			return JavaVM.Get (handle).Class.Is ((JavaClass) JavaVM.Get (klass).Value);
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return JavaVM.Get (handle).Class.Name.Replace ('/', '.');
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.MethodId ((JavaClass) JavaVM.Get (kls).Value, name + "." + signature);
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodID)
		{
			CallVoidMethod (handle, methodID, null);
		}

		/// <summary>A JValue has a JniArgumentValue's layout, so the arguments are read as those.</summary>
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodID, JValue* args)
		{
			var id = JavaVM.MethodId (methodID);
			var values = JavaVM.Arguments (id, (JniArgumentValue*) args);
			JavaVM.Run (() => JavaVM.Call (JavaVM.Get (handle), id, values));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return JavaVM.NewReference (JavaVM.FromManaged (value));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var items = (JavaObject []) JavaVM.Get (array_ptr)?.Value;
			if (items == null)
				return null;
			var array = Array.CreateInstance (element_type, items.Length);
			for (var i = 0; i < items.Length; i++)
				array.SetValue (JavaVM.ToManaged (items [i], element_type), i);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Delete (array_ptr);
			return array;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			return JavaVM.NewReference (JavaVM.Run (() => JavaVM.New (jniClassName, signature)));
		}

		/// <summary>
		/// Does nothing, because StartCreateInstance here has already run the constructor;
		/// Mono.Android's StartCreateInstance only allocates the object, and FinishCreateInstance
		/// then calls the constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
		}
	}
}
