/*
 * Lets the Android runtime turn a Java class name from one of ten com/dalvanor/sdk packages into
 * the managed type that wraps it. RegisterPackages hands the runtime two parallel arrays: package
 * names and lookup delegates. When the runtime needs a wrapper for a Java class in one of those
 * packages, it calls that package's delegate with the class name. The delegate builds its mapping
 * table on first use, caches it in a static field and passes it to Lookup. Lookup finds the entry
 * and resolves the managed type name with Type.GetType.
 */
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {
		/// <summary>
		/// There is one cached table per package. Each stays null until its lookup method first
		/// runs and is then reused for every later lookup in that package. Each entry pairs a JNI
		/// class name with a managed type name, separated by a colon.
		/// </summary>
		static string[] package_com_dalvanor_sdk_bridge_mappings;
		static string[] package_com_dalvanor_sdk_cameray_mappings;
		static string[] package_com_dalvanor_sdk_core_exception_mappings;
		static string[] package_com_dalvanor_sdk_crypto_mappings;
		static string[] package_com_dalvanor_sdk_face_mappings;
		static string[] package_com_dalvanor_sdk_face_model_mappings;
		static string[] package_com_dalvanor_sdk_graphics_dalvanor_mappings;
		static string[] package_com_dalvanor_sdk_mappings;
		static string[] package_com_dalvanor_sdk_logging_mappings;
		static string[] package_com_dalvanor_sdk_ui_views_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the i-th package string goes with the i-th
			// converter. Adding a package means inserting its name and its lookup method at the
			// same index in both arrays. A mismatch would send that package's classes to another
			// package's table.
			TypeManager.RegisterPackages(
				new[]{
					"com/dalvanor/sdk/bridge",
					"com/dalvanor/sdk/cameray",
					"com/dalvanor/sdk/core/exception",
					"com/dalvanor/sdk/crypto",
					"com/dalvanor/sdk/face",
					"com/dalvanor/sdk/face/model",
					"com/dalvanor/sdk/graphics/dalvanor",
					"com/dalvanor/sdk",
					"com/dalvanor/sdk/logging",
					"com/dalvanor/sdk/ui/views"
				},
				new global::System.Converter<string, global::System.Type>[]{
					lookup_com_dalvanor_sdk_bridge_package,
					lookup_com_dalvanor_sdk_cameray_package,
					lookup_com_dalvanor_sdk_core_exception_package,
					lookup_com_dalvanor_sdk_crypto_package,
					lookup_com_dalvanor_sdk_face_package,
					lookup_com_dalvanor_sdk_face_model_package,
					lookup_com_dalvanor_sdk_graphics_dalvanor_package,
					lookup_com_dalvanor_sdk_package,
					lookup_com_dalvanor_sdk_logging_package,
					lookup_com_dalvanor_sdk_ui_views_package
				}
			);
		}

		/// <summary>
		/// Returns null both when no entry in mappings matches javaType and when Type.GetType
		/// cannot resolve the matched managed name, so callers see the same result for either case.
		/// For example, "com/dalvanor/sdk/crypto/PublicKey" in the crypto table yields
		/// "dalvaNor.Android.PublicKey", which GetType turns into the Type.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// The name carries no assembly part, so Type.GetType searches only the calling
			// assembly and the core library. The mapped wrappers therefore have to live in the
			// same assembly as this class.
			return type == null ? null : global::System.Type.GetType (type);
		}

		static global::System.Type lookup_com_dalvanor_sdk_bridge_package (string klass)
		{
			// The table is built on the first lookup for this package rather than when the class
			// loads, so a package that is never looked up never allocates its array.
			if (package_com_dalvanor_sdk_bridge_mappings == null) {
				package_com_dalvanor_sdk_bridge_mappings = new string[] {
					"com/dalvanor/sdk/bridge/OptionsBridge:dalvaNor.Android.OptionsBridge"};
			}
			// Lookup receives the whole package table, and the class name from the runtime, such
			// as "com/dalvanor/sdk/bridge/OptionsBridge", is compared with the Java names in it.
			return Lookup (package_com_dalvanor_sdk_bridge_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_cameray_package (string klass)
		{
			if (package_com_dalvanor_sdk_cameray_mappings == null) {
				package_com_dalvanor_sdk_cameray_mappings = new string[] {
					"com/dalvanor/sdk/cameray/Orientation:dalvaNor.Android.Orientation"};
			}
			return Lookup (package_com_dalvanor_sdk_cameray_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_core_exception_package (string klass)
		{
			if (package_com_dalvanor_sdk_core_exception_mappings == null) {
				// Twelve exception classes share this package, and each maps to a same-named type
				// in dalvaNor.Android. As in every table here, the entries sit in ordinal order of
				// their Java names, so a new one goes in at its sorted place to keep that pattern.
				package_com_dalvanor_sdk_core_exception_mappings = new string[] {
					"com/dalvanor/sdk/core/exception/CameraException:dalvaNor.Android.CameraException",
					"com/dalvanor/sdk/core/exception/CameraPermissionException:dalvaNor.Android.CameraPermissionException",
					"com/dalvanor/sdk/core/exception/CaptureAlreadyActiveException:dalvaNor.Android.CaptureAlreadyActiveException",
					"com/dalvanor/sdk/core/exception/DalvaNorException:dalvaNor.Android.DalvaNorException",
					"com/dalvanor/sdk/core/exception/FaceDetectorException:dalvaNor.Android.FaceDetectorException",
					"com/dalvanor/sdk/core/exception/InvalidOptionsException:dalvaNor.Android.InvalidOptionsException",
					"com/dalvanor/sdk/core/exception/ListenerNotRegisteredException:dalvaNor.Android.ListenerNotRegisteredException",
					"com/dalvanor/sdk/core/exception/MultiWindowUnsupportedException:dalvaNor.Android.MultiWindowUnsupportedException",
					"com/dalvanor/sdk/core/exception/NetworkException:dalvaNor.Android.NetworkException",
					"com/dalvanor/sdk/core/exception/ServerException:dalvaNor.Android.ServerException",
					"com/dalvanor/sdk/core/exception/UnexpectedErrorException:dalvaNor.Android.UnexpectedErrorException",
					"com/dalvanor/sdk/core/exception/UnsupportedDeviceException:dalvaNor.Android.UnsupportedDeviceException"};
			}
			return Lookup (package_com_dalvanor_sdk_core_exception_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_crypto_package (string klass)
		{
			if (package_com_dalvanor_sdk_crypto_mappings == null) {
				package_com_dalvanor_sdk_crypto_mappings = new string[] {
					"com/dalvanor/sdk/crypto/KeyPair:dalvaNor.Android.KeyPair",
					"com/dalvanor/sdk/crypto/PublicKey:dalvaNor.Android.PublicKey"};
			}
			return Lookup (package_com_dalvanor_sdk_crypto_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_face_package (string klass)
		{
			if (package_com_dalvanor_sdk_face_mappings == null) {
				package_com_dalvanor_sdk_face_mappings = new string[] {
					"com/dalvanor/sdk/face/FaceFeatureSmoother:dalvaNor.Android.FaceFeatureSmoother"};
			}
			return Lookup (package_com_dalvanor_sdk_face_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_face_model_package (string klass)
		{
			if (package_com_dalvanor_sdk_face_model_mappings == null) {
				package_com_dalvanor_sdk_face_model_mappings = new string[] {
					"com/dalvanor/sdk/face/model/FaceFeature:dalvaNor.Android.FaceFeature",
					"com/dalvanor/sdk/face/model/Pose:dalvaNor.Android.Pose"};
			}
			return Lookup (package_com_dalvanor_sdk_face_model_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_graphics_dalvanor_package (string klass)
		{
			if (package_com_dalvanor_sdk_graphics_dalvanor_mappings == null) {
				package_com_dalvanor_sdk_graphics_dalvanor_mappings = new string[] {
					"com/dalvanor/sdk/graphics/dalvanor/OpenGLRenderer:dalvaNor.Android.OpenGLRenderer"};
			}
			return Lookup (package_com_dalvanor_sdk_graphics_dalvanor_mappings, klass);
		}

		/// <summary>
		/// "com/dalvanor/sdk" is a prefix of the other packages, yet it has a separate table.
		/// Classes in subpackages must be listed under their own package, not here.
		/// </summary>
		static global::System.Type lookup_com_dalvanor_sdk_package (string klass)
		{
			if (package_com_dalvanor_sdk_mappings == null) {
				// Java nested classes use '$' in their JNI names and map to '/'-separated managed
				// names, and the managed leaf name need not match. For example,
				// "DalvaNor$Options$Capture" resolves to "DalvaNor/Options/CaptureOptions", so
				// renaming a class on either side means editing this string.
				package_com_dalvanor_sdk_mappings = new string[] {
					"com/dalvanor/sdk/DalvaNor:dalvaNor.Android.DalvaNor",
					"com/dalvanor/sdk/DalvaNor$Camera:dalvaNor.Android.DalvaNor/Camera",
					"com/dalvanor/sdk/DalvaNor$FaceDetector:dalvaNor.Android.DalvaNor/FaceDetector",
					"com/dalvanor/sdk/DalvaNor$FailureResult:dalvaNor.Android.DalvaNor/FailureResult",
					"com/dalvanor/sdk/DalvaNor$Filter:dalvaNor.Android.DalvaNor/Filter",
					"com/dalvanor/sdk/DalvaNor$Options:dalvaNor.Android.DalvaNor/Options",
					"com/dalvanor/sdk/DalvaNor$Options$Capture:dalvaNor.Android.DalvaNor/Options/CaptureOptions",
					"com/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance:dalvaNor.Android.DalvaNor/Options/CaptureOptions/GenuinePresenceAssuranceOptions",
					"com/dalvanor/sdk/DalvaNor$Options$Network:dalvaNor.Android.DalvaNor/Options/NetworkOptions",
					"com/dalvanor/sdk/DalvaNor$Options$UI:dalvaNor.Android.DalvaNor/Options/UIOptions",
					"com/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance:dalvaNor.Android.DalvaNor/Options/UIOptions/GenuinePresenceAssuranceOptions",
					"com/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance:dalvaNor.Android.DalvaNor/Options/UIOptions/LivenessAssuranceOptions",
					"com/dalvanor/sdk/DalvaNor$StreamingTransport:dalvaNor.Android.DalvaNor/StreamingTransport",
					"com/dalvanor/sdk/DalvaNor$SuccessResult:dalvaNor.Android.DalvaNor/SuccessResult",
					"com/dalvanor/sdk/DalvaNorSettings:dalvaNor.Android.DalvaNorSettings",
					"com/dalvanor/sdk/NativeBridge:dalvaNor.Android.NativeBridge"};
			}
			return Lookup (package_com_dalvanor_sdk_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_logging_package (string klass)
		{
			if (package_com_dalvanor_sdk_logging_mappings == null) {
				package_com_dalvanor_sdk_logging_mappings = new string[] {
					"com/dalvanor/sdk/logging/IPLog:dalvaNor.Android.IPLog"};
			}
			return Lookup (package_com_dalvanor_sdk_logging_mappings, klass);
		}

		static global::System.Type lookup_com_dalvanor_sdk_ui_views_package (string klass)
		{
			if (package_com_dalvanor_sdk_ui_views_mappings == null) {
				package_com_dalvanor_sdk_ui_views_mappings = new string[] {
					"com/dalvanor/sdk/ui/views/LivenessDebugOverlay:dalvaNor.Android.LivenessDebugOverlay",
					"com/dalvanor/sdk/ui/views/OverlayView:dalvaNor.Android.OverlayView",
					"com/dalvanor/sdk/ui/views/ProgressView:dalvaNor.Android.ProgressView",
					"com/dalvanor/sdk/ui/views/ReticleView:dalvaNor.Android.ReticleView"};
			}
			return Lookup (package_com_dalvanor_sdk_ui_views_mappings, klass);
		}
	}
}
