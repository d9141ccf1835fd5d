// Stand-in for Android's runtime for .NET (Mono.Android) and the Java VM under it; not the real runtime.
// An in-process Java world: classes with constructors, methods and static fields, and objects with fields,
// handed to managed code as references (IntPtr). Its framework classes are in JavaFramework.cs, the SDK's
// Java side in Sdk/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>A Java method or constructor: its object (null when static) and its arguments.</summary>
	internal delegate object JavaMethod (JavaObject self, object[] args);

	internal sealed class JavaClass {
		public readonly string Name;
		public readonly JavaClass Super;
		public readonly List<JavaClass> Interfaces = new List<JavaClass> ();
		public readonly Dictionary<string, JavaMethod> Constructors = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, JavaMethod> StaticMethods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, object> StaticFields = new Dictionary<string, object> ();
		public JavaObject ClassObject;

		public JavaClass (string name, JavaClass super)
		{
			Name = name;
			Super = super;
		}

		public bool Is (JavaClass other)
		{
			return this == other || Interfaces.Any (i => i.Is (other)) || (Super != null && Super.Is (other));
		}

		/// <summary>Looks in this class, then its superclasses.</summary>
		public JavaMethod Find (Func<JavaClass, Dictionary<string, JavaMethod>> table, string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (table (c).TryGetValue (id, out var method))
					return method;
			throw new MissingMethodException (Name, id);
		}
	}

	internal sealed class JavaObject {
		public readonly JavaClass Class;
		/// <summary>A string's text, a boxed number's value, a list's or an array's elements, a class.</summary>
		public object Value;
		/// <summary>The managed peer bound to this object, if any.</summary>
		public object Peer;
		readonly Dictionary<string, object> fields = new Dictionary<string, object> ();

		public JavaObject (JavaClass c, object value = null)
		{
			Class = c;
			Value = value;
		}

		/// <summary>A field by its id, such as "token.Ljava/lang/String;"; unset, it has Java's default.</summary>
		public object this [string id] {
			get { return fields.TryGetValue (id, out var value) ? value : JavaVM.Default (id.Substring (id.IndexOf ('.') + 1)); }
			set { fields [id] = value; }
		}
	}

	/// <summary>A Java throwable on its way up through Java code.</summary>
	internal sealed class JavaThrow : Exception {
		public readonly JavaObject Throwable;

		public JavaThrow (JavaObject throwable) : base (JavaVM.Text ((JavaObject) throwable ["detailMessage.Ljava/lang/String;"]))
		{
			Throwable = throwable;
		}
	}

	internal static class JavaVM {
		static readonly object sync = new object ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> managedClasses = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<IntPtr, JavaObject> references = new Dictionary<IntPtr, JavaObject> ();
		static readonly List<string> methodIds = new List<string> ();
		static long lastReference;

		static JavaVM ()
		{
			JavaFramework.Define ();
			DalvaNorSdk.Define ();
		}

		public static JavaClass Define (string name, string super = "java/lang/Object", params string [] interfaces)
		{
			lock (sync) {
				var c = new JavaClass (name, super == null ? null : FindClass (super));
				c.Interfaces.AddRange (interfaces.Select (FindClass));
				classes [name] = c;
				return c;
			}
		}

		public static JavaClass FindClass (string name)
		{
			lock (sync) {
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			throw new TypeLoadException ("No Java class " + name);
		}

		public static JavaObject ClassObject (JavaClass c)
		{
			lock (sync)
				return c.ClassObject ?? (c.ClassObject = new JavaObject (FindClass ("java/lang/Class"), c));
		}

		// References: each names one object until it is deleted.

		public static IntPtr NewReference (JavaObject o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (sync) {
				var handle = new IntPtr (++lastReference);
				references [handle] = o;
				return handle;
			}
		}

		public static JavaObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				if (references.TryGetValue (handle, out var o))
					return o;
			}
			throw new InvalidOperationException ("JNI reference 0x" + handle.ToString ("x") + " is unknown or was deleted");
		}

		public static void Delete (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync) {
				if (references.Remove (handle))
					return;
			}
			throw new InvalidOperationException ("JNI reference 0x" + handle.ToString ("x") + " is unknown or was deleted");
		}

		// Values, signatures and calls.

		public static JavaObject String (string text)
		{
			return text == null ? null : new JavaObject (FindClass ("java/lang/String"), text);
		}

		public static string Text (JavaObject s)
		{
			return (string) s?.Value;
		}

		public static object Default (string type)
		{
			switch (type [0]) {
			case 'Z': return false;
			case 'I': return 0;
			case 'F': return 0f;
			case 'D': return 0d;
			default: return null;
			}
		}

		/// <summary>The parameter types of a signature such as "(DLjava/lang/String;)V", or of "name.(...)V".</summary>
		public static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			for (var i = signature.IndexOf ('(') + 1; signature [i] != ')';) {
				var start = i;
				while (signature [i] == '[')
					i++;
				i = (signature [i] == 'L' ? signature.IndexOf (';', i) : i) + 1;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		public static char Return (string signature)
		{
			return signature [signature.IndexOf (')') + 1];
		}

		public static unsafe object [] Arguments (string signature, JniArgumentValue* args)
		{
			return Parameters (signature).Select ((type, i) => args [i].Read (type [0])).ToArray ();
		}

		public static JavaObject New (JavaClass c, string signature, params object [] args)
		{
			var o = new JavaObject (c);
			c.Find (k => k.Constructors, signature) (o, args);
			return o;
		}

		public static JavaObject New (string className, string signature, params object [] args)
		{
			return New (FindClass (className), signature, args);
		}

		public static object Call (JavaObject self, string id, params object [] args)
		{
			return self.Class.Find (k => k.Methods, id) (self, args);
		}

		public static object CallStatic (JavaClass c, string id, params object [] args)
		{
			return c.Find (k => k.StaticMethods, id) (null, args);
		}

		public static JavaThrow Throw (string className, string message)
		{
			return new JavaThrow (New (className, "(Ljava/lang/String;)V", String (message)));
		}

		/// <summary>
		/// Runs a call from managed code; a Java throwable surfaces as its managed peer, thrown here.
		/// </summary>
		public static T Run<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (JavaThrow t) {
				throw (Exception) Peer (NewReference (t.Throwable), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			}
		}

		// Peers: one managed object for one Java object.

		/// <summary>Binds a peer to the object; returns the reference the peer keeps.</summary>
		public static IntPtr Bind (object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Get (handle);
			if (o == null)
				return IntPtr.Zero;
			o.Peer = peer;
			return transfer == JniHandleOwnership.DoNotTransfer ? NewReference (o) : handle;
		}

		public static IntPtr Unbind (object peer, IntPtr handle)
		{
			var o = Get (handle);
			if (o != null && o.Peer == peer)
				o.Peer = null;
			Delete (handle);
			return IntPtr.Zero;
		}

		/// <summary>
		/// The object's peer, else a new one of the managed type its class maps to, made through its
		/// (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		public static object Peer (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Delete (handle);
				return o.Peer;
			}
			return Activator.CreateInstance (TypeManager.Lookup (o.Class, type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		/// <summary>A managed value for a Java one: a string's text, else the object's peer.</summary>
		public static object ToManaged (JavaObject o, Type type)
		{
			if (o?.Value is string text)
				return text;
			return Peer (NewReference (o), JniHandleOwnership.TransferLocalRef, type);
		}

		public static JavaObject FromManaged (object value)
		{
			return value is string text ? String (text) : Get (((IJavaObject) value)?.Handle ?? IntPtr.Zero);
		}

		// The Java classes of managed types.

		/// <summary>
		/// A bound type's class is the one its [Register] names; any other type gets a class of its own
		/// that extends its nearest registered base and implements the Java interfaces of its managed
		/// ones, whose methods call the managed peer through the binding's connectors.
		/// </summary>
		public static JavaClass ClassOf (Type type)
		{
			lock (sync) {
				if (managedClasses.TryGetValue (type, out var c))
					return c;
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null && register.DoNotGenerateAcw)
					return managedClasses [type] = FindClass (register.Name);

				var interfaces = type.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
				c = Define (register?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$'), ClassOf (type.BaseType).Name,
					interfaces.Select (i => i.GetCustomAttribute<RegisterAttribute> ().Name).ToArray ());
				foreach (var i in interfaces)
					foreach (var m in i.GetMethods ())
						Connect (c, m, i);
				const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				for (var b = type.BaseType; b != null; b = b.BaseType)
					foreach (var m in b.GetMethods (all | BindingFlags.DeclaredOnly)) {
						var implementation = type.GetMethods (all).FirstOrDefault (o => o.GetBaseDefinition () == m.GetBaseDefinition ());
						if (implementation != null && implementation.DeclaringType.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
							Connect (c, m, b);
					}
				return managedClasses [type] = c;
			}
		}

		/// <summary>
		/// The connector "GetXHandler[:Type, Assembly]" of a [Register (name, signature, connector)] gives
		/// the delegate, called with (IntPtr.Zero, the object, the arguments).
		/// </summary>
		static void Connect (JavaClass c, MethodInfo method, Type declaring)
		{
			var register = method.GetCustomAttribute<RegisterAttribute> ();
			if (string.IsNullOrEmpty (register?.Connector))
				return;
			var connector = register.Connector.Split (new [] { ':' }, 2);
			var handlerType = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : declaring;
			var handler = handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var signature = register.Signature;
			c.Methods [register.Name + "." + signature] = (self, args) => CallManaged ((Delegate) handler.Invoke (null, null), self, signature, args);
		}

		static object CallManaged (Delegate handler, JavaObject self, string signature, object [] args)
		{
			var handles = new List<IntPtr> ();
			Func<JavaObject, IntPtr> reference = o => { var h = NewReference (o); handles.Add (h); return h; };
			var types = Parameters (signature);
			var values = new object [] { IntPtr.Zero, reference (self) }
				.Concat (args.Select ((a, i) => types [i][0] == 'L' || types [i][0] == '[' ? reference ((JavaObject) a) : a)).ToArray ();
			try {
				var result = handler.DynamicInvoke (values);
				if (Return (signature) != 'L' && Return (signature) != '[')
					return result;
				handles.Add ((IntPtr) result);
				return Get ((IntPtr) result);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				handles.ForEach (Delete);
			}
		}

		// Method ids handed out by JNIEnv.GetMethodID.

		public static IntPtr MethodId (JavaClass c, string id)
		{
			c.Find (k => k.Methods, id);
			lock (sync) {
				methodIds.Add (id);
				return new IntPtr (methodIds.Count);
			}
		}

		public static string MethodId (IntPtr id)
		{
			lock (sync)
				return methodIds [(int) id - 1];
		}
	}
}
