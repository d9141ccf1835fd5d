// Stand-in for Android's runtime for .NET (Mono.Android): the Java.Interop members the binding calls, on the
// in-process Java world of JavaVM.cs. Not the real runtime.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	/// <summary>
	/// Holds only a handle, unlike Java.Interop's JniObjectReference, which also records whether
	/// the reference is local, global or weak.
	/// </summary>
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>A JNI argument: a reference, a bool or a double, read as its signature says.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		/// <summary>
		/// Only bool, double and reference values fit here, unlike Java.Interop's JniArgumentValue,
		/// which also takes int, long, float and the other primitives.
		/// </summary>
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JniArgumentValue (bool value) : this ()
		{
			z = value;
		}

		public JniArgumentValue (double value) : this ()
		{
			d = value;
		}

		internal object Read (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'D': return d;
			default: return JavaVM.Get (l);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (JniPeerType);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static JavaObject Self (IJavaPeerable self)
		{
			return JavaVM.Get (((IJavaObject) self).Handle);
		}

		static JniObjectReference Reference (object o)
		{
			return new JniObjectReference (JavaVM.NewReference ((JavaObject) o));
		}

		public sealed class JniType {
			readonly string name;
			JniObjectReference peerReference;

			internal JniType (string name)
			{
				this.name = name;
			}

			internal JavaClass Class => JavaVM.FindClass (name);

			/// <summary>A reference to the class, kept for the life of the process.</summary>
			public JniObjectReference PeerReference {
				get {
					if (peerReference.Handle == IntPtr.Zero)
						peerReference = new JniObjectReference (JavaVM.NewReference (JavaVM.ClassObject (Class)));
					return peerReference;
				}
			}
		}

		public sealed class JniInstanceMethods {
			internal JniInstanceMethods ()
			{
			}

			/// <summary>Makes an object of the declaring type's class and runs its constructor.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (constructorSignature, parameters);
				return JavaVM.Run (() => Reference (JavaVM.New (JavaVM.ClassOf (declaringType), constructorSignature, args)));
			}

			/// <summary>
			/// Empty in this stub, since StartCreateInstance already runs the constructor. In
			/// Java.Interop this call runs the constructor when StartCreateInstance only allocated
			/// the object for a managed subclass.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (encodedMember, parameters);
				return JavaVM.Run (() => (float) JavaVM.Call (Self (self), encodedMember, args));
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (encodedMember, parameters);
				return JavaVM.Run (() => Reference (JavaVM.Call (Self (self), encodedMember, args)));
			}

			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (encodedMember, parameters);
				return JavaVM.Run (() => (double) JavaVM.Call (Self (self), encodedMember, args));
			}
		}

		public sealed class JniStaticMethods {
			readonly JniType type;

			internal JniStaticMethods (JniType type)
			{
				this.type = type;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (encodedMember, parameters);
				return JavaVM.Run (() => Reference (JavaVM.CallStatic (type.Class, encodedMember, args)));
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				var args = JavaVM.Arguments (encodedMember, parameters);
				JavaVM.Run (() => JavaVM.CallStatic (type.Class, encodedMember, args));
			}
		}

		/// <summary>Fields by id, such as "timeoutSecs.I".</summary>
		public sealed class JniInstanceFields {
			internal JniInstanceFields ()
			{
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				return Reference (Self (self) [encodedMember]);
			}

			public int GetInt32Value (string encodedMember, IJavaPeerable self)
			{
				return (int) Self (self) [encodedMember];
			}

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self)
			{
				return (bool) Self (self) [encodedMember];
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				Self (self) [encodedMember] = JavaVM.Get (value.Handle);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
				Self (self) [encodedMember] = value;
			}

			public void SetValue (string encodedMember, IJavaPeerable self, bool value)
			{
				Self (self) [encodedMember] = value;
			}
		}

		public sealed class JniStaticFields {
			readonly JniType type;

			internal JniStaticFields (JniType type)
			{
				this.type = type;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return Reference (type.Class.StaticFields [encodedMember]);
			}
		}
	}

	/// <summary>
	/// Maps Java class names to managed types: the packages that each assembly's
	/// Java.Interop.__TypeRegistrations registers, and [Register] on the stand-in's own types.
	/// </summary>
	public static class TypeManager {
		static readonly object sync = new object ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> own = typeof (TypeManager).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true)
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> (false).Name);

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (sync)
				for (var i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
		}

		/// <summary>The managed name of the "java/Name:Managed.Name" entry for exactly javaType, or null.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1).Replace ('/', '+');
		}

		static Type Find (string javaName)
		{
			lock (sync) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (registered.Add))
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				if (own.TryGetValue (javaName, out var type))
					return type;
				var slash = javaName.LastIndexOf ('/');
				if (slash < 0 || !packages.TryGetValue (javaName.Substring (0, slash), out var lookups))
					return null;
				return lookups.Select (lookup => lookup (javaName)).FirstOrDefault (t => t != null);
			}
		}

		/// <summary>
		/// The managed type of the class, else of its nearest superclass that has one; last the type
		/// asked for, or for an interface the invoker its [Register] names.
		/// </summary>
		internal static Type Lookup (JavaClass c, Type asked)
		{
			for (var k = c; k != null; k = k.Super) {
				var type = Find (k.Name);
				if (type != null && asked.IsAssignableFrom (type))
					return type;
			}
			return asked.IsInterface ? asked.Assembly.GetType (asked.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true) : asked;
		}
	}
}
