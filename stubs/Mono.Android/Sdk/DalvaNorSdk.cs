// Stand-in for the face-scan SDK's Java side (com/dalvanor/sdk) and the device under it, in the in-process Java
// world of JavaVM.cs; not the SDK. The device has a front camera and no external one, and one face detector,
// CLASSIC. A scan reports its progress and succeeds with the caller's token; nothing else is canned.
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop {

	internal static class DalvaNorSdk {
		const string Sdk = "com/dalvanor/sdk/";
		const string Exceptions = Sdk + "core/exception/";
		const string Capture = "capture.Lcom/dalvanor/sdk/DalvaNor$Options$Capture;";
		const string OnError = "onError.(Lcom/dalvanor/sdk/core/exception/DalvaNorException;)V";
		const string ContextAndMessage = "(Landroid/content/Context;Ljava/lang/String;)V";

		static readonly List<JavaObject> listeners = new List<JavaObject> ();
		/// <summary>The last event, kept to replay to a listener registered with replayLastEvent.</summary>
		static System.Action<JavaObject> lastEvent;
		static bool scanning;
		static JavaObject keyPair;

		internal static void Define ()
		{
			var exception = JavaFramework.Throwable (Exceptions + "DalvaNorException", "java/lang/Exception", "The scan failed");
			JavaFramework.Throwable (Exceptions + "CameraException", exception.Name, "The camera failed");
			JavaFramework.Throwable (Exceptions + "CameraPermissionException", exception.Name, "The camera permission is not granted");
			JavaFramework.Throwable (Exceptions + "CaptureAlreadyActiveException", exception.Name, "A scan is already running");
			JavaFramework.Throwable (Exceptions + "FaceDetectorException", exception.Name, "The face detector failed");
			JavaFramework.Throwable (Exceptions + "InvalidOptionsException", exception.Name, "The options are invalid");
			JavaFramework.Throwable (Exceptions + "ListenerNotRegisteredException", exception.Name, "No listener is registered");

			JavaFramework.Enum (Sdk + "DalvaNor$Camera", new [] { "FRONT", "EXTERNAL" });
			JavaFramework.Enum (Sdk + "DalvaNor$FaceDetector", new [] { "AUTO", "CLASSIC", "BLAZEFACE", "ML_KIT" });
			JavaFramework.Enum (Sdk + "DalvaNor$StreamingTransport", new [] { "AUTO", "POLLING", "WEB_SOCKETS" });
			JavaFramework.Enum (Sdk + "cameray/Orientation", new [] { "PORTRAIT", "LANDSCAPE" });
			var alphas = new [] { 0f, 0.6f, 0.3f };
			JavaFramework.Enum (Sdk + "DalvaNor$Filter", new [] { "CLASSIC", "SHADED", "VIBRANT" }, (filter, i) => {
				var constant = JavaVM.Define (filter.Name + "$" + (i + 1), filter.Name);
				constant.Methods ["getAlpha.()F"] = (self, args) => alphas [i];
				return constant;
			});

			New (Sdk + "DalvaNor$Options$Capture$GenuinePresenceAssurance");
			New (Sdk + "DalvaNor$Options$UI$GenuinePresenceAssurance");
			New (Sdk + "DalvaNor$Options$UI$LivenessAssurance");
			New (Sdk + "DalvaNor$Options$Network");
			New (Sdk + "DalvaNor$Options$Capture", o => {
				o ["camera.Lcom/dalvanor/sdk/DalvaNor$Camera;"] = Constant ("DalvaNor$Camera", "FRONT");
				o ["faceDetector.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;"] = Constant ("DalvaNor$FaceDetector", "AUTO");
				o ["genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance;"] = JavaVM.New (Sdk + "DalvaNor$Options$Capture$GenuinePresenceAssurance", "()V");
			});
			New (Sdk + "DalvaNor$Options$UI", o => {
				o ["genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance;"] = JavaVM.New (Sdk + "DalvaNor$Options$UI$GenuinePresenceAssurance", "()V");
				o ["livenessAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance;"] = JavaVM.New (Sdk + "DalvaNor$Options$UI$LivenessAssurance", "()V");
				o ["orientation.Lcom/dalvanor/sdk/cameray/Orientation;"] = Constant ("cameray/Orientation", "PORTRAIT");
			});
			New (Sdk + "DalvaNor$Options", o => {
				o [Capture] = JavaVM.New (Sdk + "DalvaNor$Options$Capture", "()V");
				o ["network.Lcom/dalvanor/sdk/DalvaNor$Options$Network;"] = JavaVM.New (Sdk + "DalvaNor$Options$Network", "()V");
				o ["ui.Lcom/dalvanor/sdk/DalvaNor$Options$UI;"] = JavaVM.New (Sdk + "DalvaNor$Options$UI", "()V");
			});

			Stores (Sdk + "DalvaNor$SuccessResult", "token.Ljava/lang/String;", "frame.Landroid/graphics/Bitmap;");
			Stores (Sdk + "DalvaNor$FailureResult", "token.Ljava/lang/String;", "reason.Ljava/lang/String;", "feedbackCode.Ljava/lang/String;", "frame.Landroid/graphics/Bitmap;");
			JavaVM.Define (Sdk + "face/model/Pose");
			var feature = Stores (Sdk + "face/model/FaceFeature", "normalizedSize.D", "faceBounds.Landroid/graphics/RectF;", "pose.Lcom/dalvanor/sdk/face/model/Pose;");
			feature.Methods ["getNormalizedSize.()D"] = (self, args) => self ["normalizedSize.D"];
			feature.Methods ["getFaceBounds.()Landroid/graphics/RectF;"] = (self, args) => self ["faceBounds.Landroid/graphics/RectF;"];
			feature.Methods ["getPose.()Lcom/dalvanor/sdk/face/model/Pose;"] = (self, args) => self ["pose.Lcom/dalvanor/sdk/face/model/Pose;"];
			JavaVM.Define (Sdk + "crypto/KeyPair");
			JavaVM.Define (Sdk + "NativeBridge");
			JavaVM.Define (Sdk + "DalvaNor$Listener");

			var sdk = JavaVM.Define (Sdk + "DalvaNor").StaticMethods;
			JavaVM.FindClass (Sdk + "DalvaNor").StaticFields ["nativeBridge.Lcom/dalvanor/sdk/NativeBridge;"] = new JavaObject (JavaVM.FindClass (Sdk + "NativeBridge"));
			sdk ["registerListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;)V"] = (self, args) => Register ((JavaObject) args [0], false);
			sdk ["registerListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;Z)V"] = (self, args) => Register ((JavaObject) args [0], (bool) args [1]);
			sdk ["unregisterListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;)V"] = (self, args) => listeners.Remove ((JavaObject) args [0]);
			sdk ["launch.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"] = (self, args) =>
				Launch ((JavaObject) args [0], (JavaObject) args [1], (JavaObject) args [2], JavaVM.New (Sdk + "DalvaNor$Options", "()V"));
			sdk ["launch.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/dalvanor/sdk/DalvaNor$Options;)V"] = (self, args) =>
				Launch ((JavaObject) args [0], (JavaObject) args [1], (JavaObject) args [2], (JavaObject) args [3] ?? JavaVM.New (Sdk + "DalvaNor$Options", "()V"));
			sdk ["getKeyPair.(Landroid/content/Context;)Lcom/dalvanor/sdk/crypto/KeyPair;"] = (self, args) =>
				keyPair ?? (keyPair = JavaVM.New (Sdk + "crypto/KeyPair", "()V"));
			sdk ["getSDKVersion.()Ljava/lang/String;"] = (self, args) => JavaVM.String ("1.0.0-standin");
			sdk ["getBuildNumber.()Ljava/lang/String;"] = (self, args) => JavaVM.String ("1");
			sdk ["getBuildHash.()Ljava/lang/String;"] = (self, args) => JavaVM.String ("standin");
		}

		static void New (string name, System.Action<JavaObject> init = null)
		{
			JavaVM.Define (name).Constructors ["()V"] = (self, args) => { init?.Invoke (self); return null; };
		}

		/// <summary>A class whose one constructor stores its arguments in the given fields.</summary>
		static JavaClass Stores (string name, params string [] fields)
		{
			var c = JavaVM.Define (name);
			c.Constructors ["(" + string.Concat (fields.Select (f => f.Substring (f.IndexOf ('.') + 1))) + ")V"] = (self, args) => {
				for (var i = 0; i < fields.Length; i++)
					self [fields [i]] = args [i];
				return null;
			};
			return c;
		}

		static JavaObject Constant (string type, string name)
		{
			return (JavaObject) JavaVM.FindClass (Sdk + type).StaticFields [name + ".L" + Sdk + type + ";"];
		}

		static object Register (JavaObject listener, bool replayLastEvent)
		{
			if (!listeners.Contains (listener))
				listeners.Add (listener);
			if (replayLastEvent)
				lastEvent?.Invoke (listener);
			return null;
		}

		static void Emit (System.Action<JavaObject> e)
		{
			lastEvent = e;
			foreach (var listener in listeners.ToList ())
				e (listener);
		}

		static object Error (string exception, params object [] args)
		{
			var error = JavaVM.New (Exceptions + exception, args.Length == 1 ? "(Ljava/lang/String;)V" : ContextAndMessage, args);
			Emit (l => JavaVM.Call (l, OnError, error));
			return null;
		}

		static object Launch (JavaObject context, JavaObject streamingUrl, JavaObject token, JavaObject options)
		{
			if (listeners.Count == 0)
				throw JavaVM.Throw (Exceptions + "ListenerNotRegisteredException", "Register a listener before launching a scan");
			if (scanning) {
				var error = JavaVM.New (Exceptions + "CaptureAlreadyActiveException", "(Landroid/content/Context;)V", context);
				Emit (l => JavaVM.Call (l, OnError, error));
				return null;
			}
			if (string.IsNullOrEmpty (JavaVM.Text (streamingUrl)))
				return Error ("InvalidOptionsException", JavaVM.String ("The streaming URL is empty"));
			if (string.IsNullOrEmpty (JavaVM.Text (token)))
				return Error ("InvalidOptionsException", JavaVM.String ("The token is empty"));
			var capture = (JavaObject) options [Capture];
			if (capture ["camera.Lcom/dalvanor/sdk/DalvaNor$Camera;"] == Constant ("DalvaNor$Camera", "EXTERNAL"))
				return Error ("CameraException", context, JavaVM.String ("This device has no external camera"));
			var detector = (JavaObject) capture ["faceDetector.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;"];
			if (detector == Constant ("DalvaNor$FaceDetector", "BLAZEFACE") || detector == Constant ("DalvaNor$FaceDetector", "ML_KIT"))
				return Error ("FaceDetectorException", context, JavaVM.String ("This device has no " + JavaVM.Text ((JavaObject) detector ["name.Ljava/lang/String;"]) + " face detector"));

			scanning = true;
			try {
				Emit (l => JavaVM.Call (l, "onConnecting.()V"));
				Emit (l => JavaVM.Call (l, "onConnected.()V"));
				foreach (var progress in new [] { 0.25, 0.5, 0.75, 1.0 }) {
					var message = JavaVM.String (progress < 1 ? "Scanning the face" : "Verifying");
					Emit (l => JavaVM.Call (l, "onProcessing.(DLjava/lang/String;)V", progress, message));
				}
				var result = JavaVM.New (Sdk + "DalvaNor$SuccessResult", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", token, JavaVM.New ("android/graphics/Bitmap", "()V"));
				Emit (l => JavaVM.Call (l, "onSuccess.(Lcom/dalvanor/sdk/DalvaNor$SuccessResult;)V", result));
			} finally {
				scanning = false;
			}
			return null;
		}
	}
}
