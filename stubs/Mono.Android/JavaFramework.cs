// Stand-in for the Java and Android framework classes under Android's runtime for .NET, in the in-process
// Java world of JavaVM.cs: only what the binding and the SDK stand-in use. Not the real framework.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Java.Interop {

	internal static class JavaFramework {
		const string Message = "detailMessage.Ljava/lang/String;";
		const string Cause = "cause.Ljava/lang/Throwable;";
		const string ToStringId = "toString.()Ljava/lang/String;";

		internal static void Define ()
		{
			var o = JavaVM.Define ("java/lang/Object", null);
			o.Constructors ["()V"] = (self, args) => null;
			o.Methods [ToStringId] = (self, args) => JavaVM.String (self.Class.Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (self).ToString ("x"));
			JavaVM.Define ("java/lang/Class");
			JavaVM.Define ("[Ljava/lang/Object;");
			JavaVM.Define ("java/lang/String").Methods [ToStringId] = (self, args) => self;
			Boxed ("java/lang/Float", "(F)V", "floatValue.()F");
			Boxed ("java/lang/Integer", "(I)V", "intValue.()I");
			JavaVM.Define ("java/lang/Enum").Methods [ToStringId] = (self, args) => self ["name.Ljava/lang/String;"];

			var throwable = Throwable ("java/lang/Throwable", "java/lang/Object", null);
			throwable.Methods ["getMessage.()Ljava/lang/String;"] = (self, args) => self [Message];
			throwable.Methods [ToStringId] = (self, args) => JavaVM.String (self.Class.Name.Replace ('/', '.') + ": " + JavaVM.Text ((JavaObject) self [Message]));
			Throwable ("java/lang/Exception", "java/lang/Throwable", null);
			Throwable ("java/lang/IllegalArgumentException", "java/lang/Exception", null);

			JavaVM.Define ("java/util/ArrayList").Constructors ["()V"] = (self, args) => self.Value = new List<JavaObject> ();
			JavaVM.Define ("android/content/Context");
			JavaVM.Define ("android/graphics/Bitmap");
			JavaVM.Define ("android/graphics/drawable/Drawable");
			JavaVM.Define ("android/graphics/RectF").Constructors ["(FFFF)V"] = (self, args) => {
				self ["left.F"] = args [0];
				self ["top.F"] = args [1];
				self ["right.F"] = args [2];
				self ["bottom.F"] = args [3];
				return null;
			};
		}

		static void Boxed (string name, string constructor, string getter)
		{
			var c = JavaVM.Define (name);
			c.Constructors [constructor] = (self, args) => self.Value = args [0];
			c.Methods [getter] = (self, args) => self.Value;
			// This formats the value with .NET's invariant culture, so a whole float gives "1"
			// where Java's Float.toString gives "1.0".
			c.Methods [ToStringId] = (self, args) => JavaVM.String (string.Format (CultureInfo.InvariantCulture, "{0}", self.Value));
		}

		/// <summary>
		/// A throwable class whose constructors take a message, a cause (whose message it takes), or
		/// neither (its own message), beside a Context.
		/// </summary>
		internal static JavaClass Throwable (string name, string super, string message)
		{
			var c = JavaVM.Define (name, super);
			JavaMethod init = (self, args) => {
				var cause = args.OfType<JavaObject> ().FirstOrDefault (a => a.Class.Is (JavaVM.FindClass ("java/lang/Throwable")));
				self [Cause] = cause;
				// A cause-only constructor copies the cause's detail message, whereas Java's
				// Throwable(Throwable) sets the message to cause.toString(), which also carries
				// the cause's class name.
				self [Message] = args.OfType<JavaObject> ().FirstOrDefault (a => a.Value is string) ?? cause? [Message] ?? JavaVM.String (message);
				return null;
			};
			foreach (var signature in new [] { "()V", "(Ljava/lang/String;)V", "(Ljava/lang/Throwable;)V", "(Landroid/content/Context;)V",
					"(Landroid/content/Context;Ljava/lang/String;)V", "(Landroid/content/Context;Ljava/lang/Exception;)V" })
				c.Constructors [signature] = init;
			return c;
		}

		/// <summary>
		/// An enum's constants as static fields, with valueOf (an unknown name throws
		/// IllegalArgumentException) and values; a constant may be of a class of its own.
		/// </summary>
		internal static JavaClass Enum (string name, string [] constants, System.Func<JavaClass, int, JavaClass> classOf = null)
		{
			var c = JavaVM.Define (name, "java/lang/Enum");
			var values = constants.Select ((constant, i) => {
				var value = new JavaObject (classOf?.Invoke (c, i) ?? c);
				value ["name.Ljava/lang/String;"] = JavaVM.String (constant);
				value ["ordinal.I"] = i;
				c.StaticFields [constant + ".L" + name + ";"] = value;
				return value;
			}).ToArray ();
			c.StaticMethods ["valueOf.(Ljava/lang/String;)L" + name + ";"] = (self, args) =>
				values.FirstOrDefault (v => JavaVM.Text ((JavaObject) v ["name.Ljava/lang/String;"]) == JavaVM.Text ((JavaObject) args [0]))
				?? throw JavaVM.Throw ("java/lang/IllegalArgumentException", "No enum constant " + name.Replace ('/', '.') + "." + JavaVM.Text ((JavaObject) args [0]));
			// The returned array's class is Object[] here, where Java's values() returns an array
			// of the enum's own type.
			c.StaticMethods ["values.()[L" + name + ";"] = (self, args) => new JavaObject (JavaVM.FindClass ("[Ljava/lang/Object;"), values.ToArray ());
			return c;
		}
	}
}
