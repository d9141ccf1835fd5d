/*
 * Checks that the binding maps the SDK's Java API faithfully. Options start at the SDK defaults
 * and keep every value written to them, and enum wrappers list and look up their constants. Result
 * and exception objects built from C# read back what they were given, and the key pair, version
 * strings and face features come back as expected. The test that builds results gets a real frame
 * by running one scan with RecordingListener from the scan tests, registered around the launch
 * because a launch with no listener is refused.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using dalvaNor.Android;
using Xunit;

namespace dalvaNor.Android.Tests
{
    public class BindingTests
    {
        /// <summary>
        /// One Context per test instance; xUnit builds a new instance for each test.
        /// </summary>
        readonly Context context = new Context ();

        [Fact]
        public void Options_start_with_the_sdk_defaults ()
        {
            var options = new DalvaNor.Options ();

            // Same, not Equal: each Java enum constant must map to one managed object, so a
            // reference compare checks that the binding returns that object.
            Assert.Same (DalvaNor.Camera.Front, options.Capture.Camera);
            Assert.Same (DalvaNor.FaceDetector.Auto, options.Capture.FaceDetector);
            // Limits are boxed Java.Lang.Float values, so the default is null, not 0.
            Assert.Null (options.Capture.GenuinePresenceAssurance.MaxPitch);
            Assert.Same (Orientation.Portrait, options.Ui.Orientation);
            Assert.Null (options.Ui.Title);
            Assert.Equal (0, options.Network.TimeoutSecs);
            // The assurance sub-options must exist from the start, because the next test writes
            // through them without creating them.
            Assert.False (options.Ui.LivenessAssurance == null || options.Ui.GenuinePresenceAssurance == null);
        }

        [Fact]
        public void Options_fields_are_set_and_read_back ()
        {
            var options = new DalvaNor.Options ();
            var capture = options.Capture;
            capture.Camera = DalvaNor.Camera.External;
            capture.FaceDetector = DalvaNor.FaceDetector.Classic;
            // A limit is set by boxing a float. A null, as for MaxYaw, is also accepted and read
            // back as null.
            capture.GenuinePresenceAssurance.MaxPitch = new Java.Lang.Float (10.5f);
            capture.GenuinePresenceAssurance.MaxRoll = new Java.Lang.Float (-3f);
            capture.GenuinePresenceAssurance.MaxYaw = null;
            var network = options.Network;
            network.Certificates = new List<string> { "pem-1", "pem-2" };
            network.Path = "/scan";
            network.TimeoutSecs = 30;
            var ui = options.Ui;
            // unchecked lets the ARGB value 0xff112233 wrap to the int -15654349, the form an
            // Android colour takes as an int.
            ui.BackgroundColor = unchecked ((int) 0xff112233);
            ui.Title = "Scan";
            ui.FontPath = "fonts/a.ttf";
            ui.LogoImageResource = 7;
            ui.Filter = DalvaNor.Filter.Shaded;
            ui.Orientation = Orientation.Landscape;
            ui.EnableScreenshots = true;
            ui.ActivityCompatibilityRequestCode = new Java.Lang.Integer (42);
            ui.GenuinePresenceAssurance.AutoStartDisabled = true;
            ui.GenuinePresenceAssurance.ReadyTintColor = 5;
            ui.LivenessAssurance.SecondaryTintColor = 6;

            Assert.Same (DalvaNor.Camera.External, options.Capture.Camera);
            Assert.Same (DalvaNor.FaceDetector.Classic, options.Capture.FaceDetector);
            Assert.Equal (10.5f, options.Capture.GenuinePresenceAssurance.MaxPitch.FloatValue ());
            Assert.Equal (-3f, options.Capture.GenuinePresenceAssurance.MaxRoll.FloatValue ());
            Assert.Null (options.Capture.GenuinePresenceAssurance.MaxYaw);
            // Certificates comes back as a collection whose items are compared as objects, one by
            // one and in order.
            Assert.Equal (new object [] { "pem-1", "pem-2" }, options.Network.Certificates.Cast<object> ());
            Assert.Equal ("/scan", options.Network.Path);
            Assert.Equal (30, options.Network.TimeoutSecs);
            Assert.Equal (unchecked ((int) 0xff112233), options.Ui.BackgroundColor);
            Assert.Equal ("Scan", options.Ui.Title);
            Assert.Equal ("fonts/a.ttf", options.Ui.FontPath);
            Assert.Equal (7, options.Ui.LogoImageResource);
            Assert.Same (DalvaNor.Filter.Shaded, options.Ui.Filter);
            Assert.Same (Orientation.Landscape, options.Ui.Orientation);
            Assert.True (options.Ui.EnableScreenshots);
            Assert.Equal (42, options.Ui.ActivityCompatibilityRequestCode.IntValue ());
            Assert.True (options.Ui.GenuinePresenceAssurance.AutoStartDisabled);
            Assert.Equal (5, options.Ui.GenuinePresenceAssurance.ReadyTintColor);
            Assert.Equal (6, options.Ui.LivenessAssurance.SecondaryTintColor);
        }

        [Fact]
        public void Enums_give_their_constants_by_name_and_in_order ()
        {
            Assert.Equal (new [] { DalvaNor.Camera.Front, DalvaNor.Camera.External }, DalvaNor.Camera.Values ());
            Assert.Same (DalvaNor.Camera.External, DalvaNor.Camera.ValueOf ("EXTERNAL"));
            Assert.Equal ("EXTERNAL", DalvaNor.Camera.External.ToString ());
            // ToString on a Java enum gives the constant's name, and Values keeps declaration
            // order, so this also pins the order of the four detectors.
            Assert.Equal (new [] { "AUTO", "CLASSIC", "BLAZEFACE", "ML_KIT" }, DalvaNor.FaceDetector.Values ().Select (d => d.ToString ()));
            Assert.Same (DalvaNor.FaceDetector.Blazeface, DalvaNor.FaceDetector.ValueOf ("BLAZEFACE"));
            Assert.Equal (new [] { DalvaNor.StreamingTransport.Auto, DalvaNor.StreamingTransport.Polling, DalvaNor.StreamingTransport.WebSockets }, DalvaNor.StreamingTransport.Values ());
            Assert.Same (DalvaNor.Filter.Vibrant, DalvaNor.Filter.ValueOf ("VIBRANT"));
            // Each Filter carries an alpha; in declaration order they are 0, 0.6 and 0.3.
            Assert.Equal (new [] { 0f, 0.6f, 0.3f }, DalvaNor.Filter.Values ().Select (f => f.Alpha));
        }

        [Fact]
        public void ValueOf_an_unknown_name_throws ()
        {
            // An unknown name throws a Java exception whose message includes that name.
            var error = Assert.Throws<Java.Lang.Exception> (() => DalvaNor.StreamingTransport.ValueOf ("CARRIER_PIGEON"));
            Assert.Contains ("CARRIER_PIGEON", error.Message);
            // Names are case-sensitive, so the lowercase name is rejected.
            Assert.Throws<Java.Lang.Exception> (() => DalvaNor.Filter.ValueOf ("classic"));
        }

        [Fact]
        public void Results_built_from_managed_code_are_read_back ()
        {
            // A success result with no frame is allowed.
            var success = new DalvaNor.SuccessResult ("tok", null);
            Assert.Equal ("tok", success.Token);
            Assert.Null (success.Frame);

            var listener = new RecordingListener ();
            DalvaNor.RegisterListener (listener);
            // The three-argument Launch runs a scan without Options. By the time it returns, the
            // listener already holds the success and its frame.
            DalvaNor.Launch (context, "wss://scan.test", "tok");
            DalvaNor.UnregisterListener (listener);
            var frame = listener.Success.Frame;

            var failure = new DalvaNor.FailureResult ("tok", "blurred", "F12", frame);
            Assert.Equal (new [] { "tok", "blurred", "F12" }, new [] { failure.Token, failure.Reason, failure.FeedbackCode });
            Assert.Same (frame, failure.Frame);
            // Reason and Frame can be set after construction, including to null.
            failure.Reason = null;
            failure.Frame = null;
            Assert.Null (failure.Reason);
            Assert.Null (failure.Frame);
        }

        [Fact]
        public void Exceptions_built_from_managed_code_carry_their_message_or_their_cause_s ()
        {
            var permission = new CameraPermissionException (context);

            Assert.Equal ("No camera", new CameraException (context, "No camera").Message);
            // A CameraException built from a cause takes the cause's message.
            Assert.Equal (permission.Message, new CameraException (context, permission).Message);
            Assert.False (string.IsNullOrEmpty (permission.Message));
            // Each exception type has its own default message.
            Assert.NotEqual (permission.Message, new CaptureAlreadyActiveException (context).Message);
            Assert.IsAssignableFrom<DalvaNorException> (new FaceDetectorException (context, "No detector"));
            Assert.Equal ("No detector", new FaceDetectorException (context, "No detector").Message);
        }

        [Fact]
        public void The_device_key_pair_and_the_sdk_info ()
        {
            Assert.NotNull (DalvaNor.GetKeyPair (context));
            // The pair is the same object even for a new Context, so it is not tied to one
            // context.
            Assert.Same (DalvaNor.GetKeyPair (context), DalvaNor.GetKeyPair (new Context ()));
            Assert.False (string.IsNullOrEmpty (DalvaNor.SDKVersion));
            Assert.False (string.IsNullOrEmpty (DalvaNor.BuildNumber));
            Assert.False (string.IsNullOrEmpty (DalvaNor.BuildHash));
            Assert.Same (DalvaNor.NativeBridge, DalvaNor.NativeBridge);
        }

        [Fact]
        public void A_face_feature_gives_back_its_size_bounds_and_pose ()
        {
            // The pose may be null. RectF takes left, top, right and bottom, in that order.
            var feature = new FaceFeature (0.42, new RectF (1, 2, 3, 4), null);

            Assert.Equal (0.42, feature.NormalizedSize);
            Assert.Equal (new [] { 1f, 2f, 3f, 4f }, new [] { feature.FaceBounds.Left, feature.FaceBounds.Top, feature.FaceBounds.Right, feature.FaceBounds.Bottom });
            Assert.Null (feature.Pose);
        }
    }
}
