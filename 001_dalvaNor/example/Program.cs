/*
 * Runs one face scan from the command line and prints every listener event, then the SDK's version
 * info and whether the device key pair is shared. Main builds Options, registers ScanListener,
 * launches with args[0] as the streaming URL and args[1] as the token, then unregisters. Any Java
 * throwable from these steps, such as an unknown camera name, is printed as refused.
 */
using System;
using Android.Content;
using dalvaNor.Android;

namespace Example
{
    /// <summary>Prints each event of a scan, as an app's listener would handle it.</summary>
    class ScanListener : Java.Lang.Object, DalvaNor.IListener
    {
        public void OnCancelled () => Console.WriteLine ("OnCancelled");
        public void OnConnected () => Console.WriteLine ("OnConnected");
        public void OnConnecting () => Console.WriteLine ("OnConnecting");
        public void OnError (DalvaNorException p0) => Console.WriteLine ($"OnError {p0.GetType ().Name}: {p0.Message}");
        public void OnFailure (DalvaNor.FailureResult p0) => Console.WriteLine ($"OnFailure {p0.Token}: {p0.Reason} ({p0.FeedbackCode})");
        /// <summary>
        /// P0 prints the progress fraction as a whole percentage, so 0.5 prints as 50 % or 50%
        /// depending on culture.
        /// </summary>
        public void OnProcessing (double p0, string p1) => Console.WriteLine ($"OnProcessing {p0:P0} {p1}");
        public void OnSuccess (DalvaNor.SuccessResult p0) => Console.WriteLine ($"OnSuccess token {p0.Token}, frame {(p0.Frame == null ? "none" : "captured")}");
    }

    /// <summary>
    /// Scans with the streaming URL, token and, optionally, camera name (FRONT, EXTERNAL) given on the command line.
    /// </summary>
    public static class Program
    {
        public static void Main (string[] args)
        {
            var context = new Context ();
            var listener = new ScanListener ();
            try {
                var options = new DalvaNor.Options ();
                // The camera name is optional. ValueOf matches the constant name exactly and
                // throws a Java exception for any other name, which the catch below reports.
                if (args.Length > 2)
                    options.Capture.Camera = DalvaNor.Camera.ValueOf (args[2]);
                options.Ui.Title = "Face scan";
                Console.WriteLine ($"Launching with camera {options.Capture.Camera}, title \"{options.Ui.Title}\"");

                // Registering first is required: the tests show that a launch with no listener
                // registered is refused with a DalvaNorException.
                DalvaNor.RegisterListener (listener);
                DalvaNor.Launch (context, args[0], args[1], options);
                DalvaNor.UnregisterListener (listener);
            } catch (Java.Lang.Throwable e) {
                Console.WriteLine ($"Refused: {e.GetType ().Name}: {e.Message}");
            }

            Console.WriteLine ($"SDK {DalvaNor.SDKVersion}, build {DalvaNor.BuildNumber} ({DalvaNor.BuildHash})");
            Console.WriteLine ($"GetKeyPair gives the same pair twice: {ReferenceEquals (DalvaNor.GetKeyPair (context), DalvaNor.GetKeyPair (context))}");
        }
    }
}
