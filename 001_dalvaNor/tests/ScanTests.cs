/*
 * Drives whole scans through DalvaNor.Launch and checks what the registered listeners receive: the
 * order of events, progress, replay on registration, and which managed exception type each kind of
 * launch error reaches OnError as. Each test gets a fresh instance, whose constructor registers a
 * RecordingListener and whose Dispose unregisters it, so listeners never carry over between tests.
 * The tests read the events as soon as Launch returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using dalvaNor.Android;
using Xunit;

// The SDK keeps its listeners and its running scan for the whole process, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace dalvaNor.Android.Tests
{
    /// <summary>
    /// Records each callback's name in arrival order, and keeps errors, progress values and the
    /// last success apart for assertions.
    /// </summary>
    class RecordingListener : Java.Lang.Object, DalvaNor.IListener
    {
        public readonly List<string> Events = new List<string> ();
        public readonly List<DalvaNorException> Errors = new List<DalvaNorException> ();
        public readonly List<double> Progress = new List<double> ();
        public DalvaNor.SuccessResult Success;
        /// <summary>
        /// Runs inside OnConnecting, so a test can act while a scan is under way; by default it
        /// does nothing.
        /// </summary>
        public Action Connecting = () => { };

        public void OnCancelled () => Events.Add ("OnCancelled");
        public void OnConnected () => Events.Add ("OnConnected");
        public void OnConnecting () { Events.Add ("OnConnecting"); Connecting (); }
        public void OnError (DalvaNorException p0) { Events.Add ("OnError"); Errors.Add (p0); }
        public void OnFailure (DalvaNor.FailureResult p0) => Events.Add ("OnFailure");
        public void OnProcessing (double p0, string p1) { Events.Add ("OnProcessing " + p1); Progress.Add (p0); }
        public void OnSuccess (DalvaNor.SuccessResult p0) { Events.Add ("OnSuccess"); Success = p0; }
    }

    public class ScanTests : IDisposable
    {
        readonly Context context = new Context ();
        readonly RecordingListener listener = new RecordingListener ();

        public ScanTests ()
        {
            DalvaNor.RegisterListener (listener);
        }

        public void Dispose ()
        {
            DalvaNor.UnregisterListener (listener);
        }

        /// <summary>
        /// Expects a launch that fails at once: the listener must have seen OnError and nothing
        /// else. Single throws unless exactly one error was recorded.
        /// </summary>
        DalvaNorException LaunchError (DalvaNor.Options options, string token = "tok")
        {
            DalvaNor.Launch (context, "wss://scan.test", token, options);
            Assert.Equal (new [] { "OnError" }, listener.Events);
            return listener.Errors.Single ();
        }

        [Fact]
        public void A_scan_reports_its_progress_then_succeeds_with_the_token ()
        {
            DalvaNor.Launch (context, "wss://scan.test", "tok-1");

            Assert.Equal (new [] { "OnConnecting", "OnConnected" }, listener.Events.Take (2));
            Assert.Equal ("OnSuccess", listener.Events.Last ());
            // Progress must never go down, so the list must equal its sorted copy, and it must end
            // at 1.0.
            Assert.Equal (listener.Progress.OrderBy (p => p), listener.Progress);
            Assert.Equal (1.0, listener.Progress.Last ());
            // The event after connecting is a progress report, recorded with its text appended.
            Assert.StartsWith ("OnProcessing ", listener.Events [2]);
            Assert.Equal ("tok-1", listener.Success.Token);
            Assert.NotNull (listener.Success.Frame);
        }

        [Fact]
        public void Each_registered_listener_gets_the_events_until_it_is_unregistered ()
        {
            var other = new RecordingListener ();
            DalvaNor.RegisterListener (other);
            DalvaNor.Launch (context, "wss://scan.test", "tok");
            DalvaNor.UnregisterListener (other);
            DalvaNor.Launch (context, "wss://scan.test", "tok");

            // other was registered for only the first of two equal scans, so it sees half of
            // listener's events. This holds only if both scans produce the same number of events.
            Assert.Equal (listener.Events.Count / 2, other.Events.Count);
            Assert.Equal ("OnSuccess", other.Events.Last ());
        }

        [Fact]
        public void A_listener_registered_with_replay_gets_the_last_event_at_once ()
        {
            DalvaNor.Launch (context, "wss://scan.test", "tok-2");
            var replayed = new RecordingListener ();
            var plain = new RecordingListener ();

            // With replay true, the last event of the earlier scan, its success, is delivered
            // during registration. With false, nothing arrives until the next event.
            DalvaNor.RegisterListener (replayed, true);
            DalvaNor.RegisterListener (plain, false);
            DalvaNor.UnregisterListener (replayed);
            DalvaNor.UnregisterListener (plain);

            Assert.Equal (new [] { "OnSuccess" }, replayed.Events);
            Assert.Equal ("tok-2", replayed.Success.Token);
            Assert.Empty (plain.Events);
        }

        [Fact]
        public void A_launch_with_no_listener_is_refused ()
        {
            // Removing the only listener makes Launch throw instead of reporting through OnError;
            // Dispose then unregisters it again.
            DalvaNor.UnregisterListener (listener);
            var error = Assert.ThrowsAny<DalvaNorException> (() => DalvaNor.Launch (context, "wss://scan.test", "tok"));
            Assert.Contains ("listener", error.Message);
        }

        [Fact]
        public void A_launch_during_a_scan_reaches_OnError_as_CaptureAlreadyActiveException ()
        {
            // Launching from inside OnConnecting starts a second scan while the first is active.
            // That second launch is refused through OnError, and the first scan still ends in
            // OnSuccess.
            listener.Connecting = () => DalvaNor.Launch (context, "wss://scan.test", "again");
            DalvaNor.Launch (context, "wss://scan.test", "tok");

            Assert.IsType<CaptureAlreadyActiveException> (listener.Errors.Single ());
            Assert.Equal ("OnSuccess", listener.Events.Last ());
        }

        [Fact]
        public void An_empty_url_or_token_reaches_OnError_as_the_nearest_managed_class ()
        {
            var error = LaunchError (null, "");
            // This is an exact type check: a Java error with no closer managed class comes through
            // as DalvaNorException itself.
            Assert.Equal (typeof (DalvaNorException), error.GetType ());
            Assert.Contains ("token is empty", error.Message);

            // Only Events is cleared, so Errors still holds the first error and the URL error is
            // read with Last.
            listener.Events.Clear ();
            DalvaNor.Launch (context, "", "tok");
            Assert.Contains ("URL is empty", listener.Errors.Last ().Message);
        }

        [Fact]
        public void The_external_camera_reaches_OnError_as_CameraException ()
        {
            var options = new DalvaNor.Options ();
            options.Capture.Camera = DalvaNor.Camera.External;

            Assert.IsType<CameraException> (LaunchError (options));
        }

        [Fact]
        public void A_face_detector_the_device_lacks_reaches_OnError_as_FaceDetectorException ()
        {
            var options = new DalvaNor.Options ();
            options.Capture.FaceDetector = DalvaNor.FaceDetector.MlKit;

            Assert.Contains ("ML_KIT", Assert.IsType<FaceDetectorException> (LaunchError (options)).Message);
        }
    }
}
