/*
 * Exposes a Java SDK class and its nested types to C# by calling into Java through JNI. The static
 * members of DalvaNor copy managed arguments into JNI argument arrays and call the matching Java
 * static method through one shared JniPeerMembers cache, looked up by a "name.signature" key.
 * Temporary local references are released in finally blocks. Callbacks from Java reach a managed
 * IListener through the static n_ entry points on IListenerInvoker. IListenerImplementor turns
 * those calls into EventHandler calls that carry the small EventArgs classes near the end. The
 * option, result and enum types hold no managed state: every property reads or writes the live
 * Java field or static constant on each access.
 */
using Android.Runtime;
using Android.Graphics;
using Android.Content;
using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;
using Java.Lang;

namespace dalvaNor.Android {
    /// <summary>
    /// Maps DalvaNor to the existing Java class com/dalvanor/sdk/DalvaNor. DoNotGenerateAcw=true
    /// tells the runtime that no Java class is needed for this managed type, because the Java class
    /// already exists. Every public member is static, and the only constructor is internal, so the
    /// class is used as a namespace for static calls. The runtime builds an instance only when it
    /// has to wrap a Java reference.
    /// </summary>
    [global::Android.Runtime.Register("com/dalvanor/sdk/DalvaNor", DoNotGenerateAcw=true)]
    public sealed class DalvaNor : global::Java.Lang.Object {

        /// <summary>
        /// One cache per Java class. It resolves the JNI class handle once and keeps the method and
        /// field IDs keyed by the __id strings below, so each Java member is looked up on first use
        /// only. The nested types declare their own _members, which hide this one inside their
        /// bodies. The NativeBridge property at the end uses this one.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor", typeof (DalvaNor));

        /// <summary>
        /// Raw JNI handle of the Java class, read through the shared cache. Inside IListenerInvoker
        /// an instance field with the same name hides this property, so code there means the
        /// invoker's own field.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base class use this class's member cache for its own calls,
        /// rather than the cache of a base Java type.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an object's managed type with ThresholdType, and its Java class
        /// with ThresholdClass, to tell whether a call comes from a managed subclass. Here both are
        /// simply this class, because nothing can derive from a sealed type.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when Java hands back a DalvaNor instance. transfer states whether
        /// the new wrapper takes over the reference or leaves it with the caller.
        /// </summary>
        internal DalvaNor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='getKeyPair' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getKeyPair", "(Landroid/content/Context;)Lcom/dalvanor/sdk/crypto/KeyPair;", "")]
        public static unsafe KeyPair GetKeyPair (Context context)
        {
            // The key is the Java method name, a dot, then its JNI type signature. This one takes
            // an android.content.Context and returns com.dalvanor.sdk.crypto.KeyPair. The ID is
            // resolved the first time the key is seen and reused after that.
            const string __id = "getKeyPair.(Landroid/content/Context;)Lcom/dalvanor/sdk/crypto/KeyPair;";
            try {
                // One stack slot for each Java parameter. The block lives only as long as this
                // call, which is why the invocation has to finish before the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed as a null Java reference, not rejected here. Whatever
                // the Java method does with null then applies. Reading .Handle needs a Java-backed
                // Context object.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The Java result arrives as a JNI local reference. TransferLocalRef makes the
                // returned wrapper own that reference and free it, so no DeleteLocalRef follows. A
                // null Java result produces null.
                return global::Java.Lang.Object.GetObject<KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // After .Handle is read, nothing else uses the managed context. KeepAlive in the
                // finally keeps the garbage collector from collecting it, and releasing its Java
                // reference, while Java is still using the handle.
                GC.KeepAlive (context);
            }
        }
        
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='launch' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("launch", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Launch (Context context, string streamingUrl, string token)
        {
            // The JNI signature takes a Context and two Strings and returns void (V). This
            // overload calls the three-argument Java launch method, which is a different Java
            // method from the one that takes Options.
            const string __id = "launch.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
            // Both strings are copied into new Java strings before the try block, so the finally
            // block always has both handles to delete. Each handle is a local reference owned by
            // this method.
            IntPtr native_streamingUrl = JNIEnv.NewString (streamingUrl);
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_streamingUrl);
                __args [2] = new JniArgumentValue (native_token);
                // Calls the static void method. A Java exception thrown during the call surfaces
                // as a managed exception, after the finally block has freed the string references.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The JNI local reference table is limited. If a thread called Launch over and
                // over without these deletes, entries would pile up until control went back to
                // Java. The context reference is not deleted here because it belongs to its
                // wrapper.
                JNIEnv.DeleteLocalRef (native_streamingUrl);
                JNIEnv.DeleteLocalRef (native_token);
                GC.KeepAlive (context);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='launch' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.dalvanor.sdk.DalvaNor.Options']]"
        [Register ("launch", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/dalvanor/sdk/DalvaNor$Options;)V", "")]
        public static unsafe void Launch (Context context, string streamingUrl, string token, DalvaNor.Options options)
        {
            // The fourth parameter type is the nested class DalvaNor$Options. In JNI names, $
            // separates a nested class from the class that holds it.
            const string __id = "launch.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/dalvanor/sdk/DalvaNor$Options;)V";
            IntPtr native_streamingUrl = JNIEnv.NewString (streamingUrl);
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_streamingUrl);
                __args [2] = new JniArgumentValue (native_token);
                // A null options is sent as a null Java reference. It does not fall back to the
                // three-argument overload, so the Java four-argument method is the one that
                // receives the null.
                __args [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_streamingUrl);
                JNIEnv.DeleteLocalRef (native_token);
                GC.KeepAlive (context);
                // options is kept alive for the same reason as context: only its raw handle was
                // read, and Java may still be using it until the call returns.
                GC.KeepAlive (options);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='registerListener' and count(parameter)=1 and parameter[1][@type='com.dalvanor.sdk.DalvaNor.Listener']]"
        [Register ("registerListener", "(Lcom/dalvanor/sdk/DalvaNor$Listener;)V", "")]
        public static unsafe void RegisterListener (global::dalvaNor.Android.DalvaNor.IListener listener)
        {
            // The signature takes one DalvaNor$Listener and returns void.
            const string __id = "registerListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object needs the listener to be a Java-backed object. A
                // class that implements IListener without deriving from Java.Lang.Object makes
                // this cast throw InvalidCastException. A null listener is sent as a null
                // reference.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (listener);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='registerListener' and count(parameter)=2 and parameter[1][@type='com.dalvanor.sdk.DalvaNor.Listener'] and parameter[2][@type='boolean']]"
        [Register ("registerListener", "(Lcom/dalvanor/sdk/DalvaNor$Listener;Z)V", "")]
        public static unsafe void RegisterListener (global::dalvaNor.Android.DalvaNor.IListener listener, bool replayLastEvent)
        {
            // The trailing Z in the signature is a JNI boolean parameter after the listener.
            const string __id = "registerListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // The bool travels as a JNI boolean value. It needs no reference and no cleanup,
                // so the finally block only keeps the listener alive.
                __args [1] = new JniArgumentValue (replayLastEvent);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (listener);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.dalvanor.sdk.DalvaNor.Listener']]"
        [Register ("unregisterListener", "(Lcom/dalvanor/sdk/DalvaNor$Listener;)V", "")]
        public static unsafe void UnregisterListener (global::dalvaNor.Android.DalvaNor.IListener listener)
        {
            // Passing the same managed listener instance that was registered passes the same Java
            // peer, because a Java.Lang.Object keeps one Java handle for its lifetime.
            const string __id = "unregisterListener.(Lcom/dalvanor/sdk/DalvaNor$Listener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (listener);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='getBuildHash' and count(parameter)=0]"
        public static unsafe string BuildHash {
            [Register ("getBuildHash", "()Ljava/lang/String;", "")]
            get {
                // No value is cached on the managed side. Each read of BuildHash calls
                // getBuildHash in Java and builds a fresh managed string.
                const string __id = "getBuildHash.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetString copies the Java string into a managed string. With TransferLocalRef it
                // also deletes the local reference that the call returned.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='getBuildNumber' and count(parameter)=0]"
        public static unsafe string BuildNumber {
            [Register ("getBuildNumber", "()Ljava/lang/String;", "")]
            get {
                // Same pattern as BuildHash: each read of BuildNumber calls Java once and converts
                // the returned string.
                const string __id = "getBuildNumber.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor']/method[@name='getSDKVersion' and count(parameter)=0]"
        public static unsafe string SDKVersion {
            [Register ("getSDKVersion", "()Ljava/lang/String;", "")]
            get {
                // Like the two getters above, SDKVersion takes no arguments, so null is passed
                // where the argument array would go.
                const string __id = "getSDKVersion.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
            /// <summary>
            /// Ties the interface to the Java interface DalvaNor$Listener. The third argument names
            /// IListenerInvoker, which the runtime uses to wrap Java objects that implement
            /// Listener but have no managed counterpart.
            /// </summary>
            [Register ("com/dalvanor/sdk/DalvaNor$Listener", "", "dalvaNor.Android.DalvaNor/IListenerInvoker")]
            public interface IListener : IJavaObject, IJavaPeerable {

                /// <summary>
                /// Each Register gives the Java name, the JNI signature and a connector string of
                /// the form "handler method:type, assembly". When a managed class implements this
                /// interface, the runtime uses that handler to route Java calls into the managed
                /// method.
                /// </summary>
                [Register ("onCancelled", "()V", "GetOnCancelledHandler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnCancelled ();

                [Register ("onConnected", "()V", "GetOnConnectedHandler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnConnected ();

                [Register ("onConnecting", "()V", "GetOnConnectingHandler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnConnecting ();

                /// <summary>
                /// The error callback takes the Java exception type in the core.exception package.
                /// Parameter names such as p0 are used as they stand throughout.
                /// </summary>
                [Register ("onError", "(Lcom/dalvanor/sdk/core/exception/DalvaNorException;)V", "GetOnError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_Handler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnError (DalvaNorException p0);

                /// <summary>
                /// onFailure takes a FailureResult and onSuccess takes a SuccessResult. Both are
                /// nested classes whose Java fields are reached through the wrapper properties
                /// further down.
                /// </summary>
                [Register ("onFailure", "(Lcom/dalvanor/sdk/DalvaNor$FailureResult;)V", "GetOnFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_Handler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnFailure (global::dalvaNor.Android.DalvaNor.FailureResult p0);

                /// <summary>
                /// The JNI signature is a double (D) followed by a String, returning void.
                /// </summary>
                [Register ("onProcessing", "(DLjava/lang/String;)V", "GetOnProcessing_DLjava_lang_String_Handler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnProcessing (double p0, string p1);

                [Register ("onSuccess", "(Lcom/dalvanor/sdk/DalvaNor$SuccessResult;)V", "GetOnSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_Handler:dalvaNor.Android.DalvaNor/IListenerInvoker, dalvaNor_Android")]
                void OnSuccess (global::dalvaNor.Android.DalvaNor.SuccessResult p0);
            }

            /// <summary>
            /// Wraps Java objects that implement Listener but are not backed by managed code, so C#
            /// can call them through IListener. The same class also holds the static handler and n_
            /// methods that carry Java calls into managed implementations.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Listener", DoNotGenerateAcw=true)]
            internal class IListenerInvoker : global::Java.Lang.Object, IListener {

            /// <summary>
            /// A separate cache for the Listener interface class, kept apart from the outer
            /// DalvaNor cache so the two sets of IDs do not mix.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Listener", typeof (IListenerInvoker));

            /// <summary>
            /// Handle of the Listener interface class itself. Validate uses it for the instance
            /// check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Returns the instance field class_ref, which holds the wrapped object's concrete
                // Java class. The outer static class_ref of DalvaNor is hidden here.
                get { return class_ref; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's concrete class. It is set in the
            /// constructor and deleted in Dispose. A local reference would not be valid after the
            /// constructor returned, so a global one is kept.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed object already bound to handle if there is one. Otherwise the
            /// runtime builds a new wrapper. Ownership of the handle follows transfer.
            /// </summary>
            public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base constructor's argument, so a handle of the wrong class is rejected
            /// before the wrapper takes ownership of it. Example: a handle to a plain
            /// java.lang.Object fails IsInstanceOf and throws InvalidCastException naming that
            /// class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.dalvanor.sdk.DalvaNor.Listener'.");
                return handle;
            }

            /// <summary>
            /// Frees the global class reference before base.Dispose releases the object itself. The
            /// field is set to zero so that a second Dispose call skips DeleteGlobalRef and does
            /// not delete the same reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference to the runtime class, which is promoted to
            /// a global reference and then freed. Method IDs are later looked up against this
            /// concrete class, not against the interface.
            /// </summary>
            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }
        
            /// <summary>
            /// A static cache shared by all instances. Holding the delegate in a static field keeps
            /// it from being collected while native code still has a pointer to it.
            /// </summary>
            static Delegate cb_onCancelled;
#pragma warning disable 0169
            /// <summary>
            /// Found only through the connector string in the Register attribute of
            /// IListener.OnCancelled, never called from C#. That is why the unused-member warning
            /// is switched off around these methods. The wrapper around n_OnCancelled is created on
            /// the first request and reused after that.
            /// </summary>
            static Delegate GetOnCancelledHandler ()
            {
                if (cb_onCancelled == null)
                    cb_onCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelled);
                return cb_onCancelled;
            }
        
            /// <summary>
            /// Java calls arrive here on the calling thread. GetObject finds the managed object
            /// behind native__this. DoNotTransfer is used because the reference belongs to the JNI
            /// call frame, which frees it when the call returns. The call then goes to the managed
            /// OnCancelled.
            /// </summary>
            static void n_OnCancelled (IntPtr jnienv, IntPtr native__this)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCancelled ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID. It stays zero until the first OnCancelled call through this
            /// wrapper.
            /// </summary>
            IntPtr id_onCancelled;
            /// <summary>
            /// Calls the Java object's onCancelled. Example: on the first call id_onCancelled is
            /// zero, so GetMethodID resolves "onCancelled" "()V" on class_ref and stores it. On the
            /// second call the lookup is skipped and only CallVoidMethod runs.
            /// </summary>
            public void OnCancelled ()
            {
                if (id_onCancelled == IntPtr.Zero)
                    id_onCancelled = JNIEnv.GetMethodID (class_ref, "onCancelled", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancelled);
            }
        
            /// <summary>
            /// Cached delegate for onConnected. It follows the same lazy, static pattern as
            /// cb_onCancelled.
            /// </summary>
            static Delegate cb_onConnected;
#pragma warning disable 0169
            static Delegate GetOnConnectedHandler ()
            {
                if (cb_onConnected == null)
                    cb_onConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnected);
                return cb_onConnected;
            }
        
            /// <summary>
            /// Entry point for onConnected from Java. The managed implementation runs synchronously
            /// on the Java thread that made the call, so long work there blocks that thread.
            /// </summary>
            static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnConnected ();
            }
#pragma warning restore 0169

            IntPtr id_onConnected;
            /// <summary>
            /// Like OnCancelled, this needs no arguments, so CallVoidMethod gets no argument array.
            /// </summary>
            public void OnConnected ()
            {
                if (id_onConnected == IntPtr.Zero)
                    id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnected);
            }
        
            /// <summary>
            /// Delegate cache for onConnecting. The connector string on IListener.OnConnecting
            /// names GetOnConnectingHandler below.
            /// </summary>
            static Delegate cb_onConnecting;
#pragma warning disable 0169
            static Delegate GetOnConnectingHandler ()
            {
                if (cb_onConnecting == null)
                    cb_onConnecting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnecting);
                return cb_onConnecting;
            }
        
            /// <summary>
            /// Routes onConnecting from Java to the managed peer.
            /// </summary>
            static void n_OnConnecting (IntPtr jnienv, IntPtr native__this)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnConnecting ();
            }
#pragma warning restore 0169

            IntPtr id_onConnecting;
            /// <summary>
            /// Calls onConnecting on the wrapped Java object. The ID is looked up on that object's
            /// own class the first time.
            /// </summary>
            public void OnConnecting ()
            {
                if (id_onConnecting == IntPtr.Zero)
                    id_onConnecting = JNIEnv.GetMethodID (class_ref, "onConnecting", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnecting);
            }
        
            /// <summary>
            /// The delegate type for onError takes one extra native reference for the exception,
            /// matching the three parameters of the n_ method below.
            /// </summary>
            static Delegate cb_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_;
#pragma warning disable 0169
            static Delegate GetOnError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_Handler ()
            {
                if (cb_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_ == null)
                    cb_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_);
                return cb_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_;
            }
        
            /// <summary>
            /// The exception argument is wrapped with DoNotTransfer, because the JNI call frame
            /// owns native_p0. A null Java argument gives a null p0, which is passed on unchanged.
            /// </summary>
            static void n_OnError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                DalvaNorException p0 = global::Java.Lang.Object.GetObject<DalvaNorException> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnError (p0);
            }
#pragma warning restore 0169

            IntPtr id_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_;
            /// <summary>
            /// Unlike the no-argument methods, the exception is passed through a JValue array. The
            /// cast to Java.Lang.Throwable is what provides its handle, and null becomes a null
            /// reference.
            /// </summary>
            public unsafe void OnError (DalvaNorException p0)
            {
                if (id_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_ == IntPtr.Zero)
                    id_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalvanor/sdk/core/exception/DalvaNorException;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_dalvanor_sdk_core_exception_DalvaNorException_, __args);
            }
        
            /// <summary>
            /// Delegate cache for onFailure. It uses the same one-reference delegate shape as
            /// onError.
            /// </summary>
            static Delegate cb_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_;
#pragma warning disable 0169
            static Delegate GetOnFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_Handler ()
            {
                if (cb_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_ == null)
                    cb_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_);
                return cb_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_;
            }
        
            /// <summary>
            /// Converts the Java FailureResult argument into its managed wrapper before calling the
            /// managed OnFailure. The wrapper does not own the reference.
            /// </summary>
            static void n_OnFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::dalvaNor.Android.DalvaNor.FailureResult p0 = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FailureResult> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnFailure (p0);
            }
#pragma warning restore 0169

            IntPtr id_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_;
            /// <summary>
            /// Passes the FailureResult handle, or zero for null, to the Java onFailure. Nothing
            /// has to be freed, because the handle belongs to the wrapper p0.
            /// </summary>
            public unsafe void OnFailure (global::dalvaNor.Android.DalvaNor.FailureResult p0)
            {
                if (id_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_ == IntPtr.Zero)
                    id_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/dalvanor/sdk/DalvaNor$FailureResult;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_dalvanor_sdk_DalvaNor_FailureResult_, __args);
            }
        
            /// <summary>
            /// The delegate for onProcessing carries a double as well as an object reference, so
            /// its delegate type differs from the others.
            /// </summary>
            static Delegate cb_onProcessing_DLjava_lang_String_;
#pragma warning disable 0169
            static Delegate GetOnProcessing_DLjava_lang_String_Handler ()
            {
                if (cb_onProcessing_DLjava_lang_String_ == null)
                    cb_onProcessing_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_V) n_OnProcessing_DLjava_lang_String_);
                return cb_onProcessing_DLjava_lang_String_;
            }
        
            /// <summary>
            /// The double arrives as a plain value and needs no conversion. Only the Java string is
            /// copied into a managed string before the managed OnProcessing runs.
            /// </summary>
            static void n_OnProcessing_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnProcessing (p0, p1);
            }
#pragma warning restore 0169

            IntPtr id_onProcessing_DLjava_lang_String_;
            /// <summary>
            /// Example: OnProcessing(0.5, "x") puts 0.5 in slot 0 and a newly created Java string
            /// handle in slot 1, calls onProcessing, then deletes that string's local reference.
            /// </summary>
            public unsafe void OnProcessing (double p0, string p1)
            {
                if (id_onProcessing_DLjava_lang_String_ == IntPtr.Zero)
                    id_onProcessing_DLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProcessing", "(DLjava/lang/String;)V");
                IntPtr native_p1 = JNIEnv.NewString (p1);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProcessing_DLjava_lang_String_, __args);
                // Freed right after the call because this method created native_p1 and nothing
                // else holds it.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        
            /// <summary>
            /// Delegate cache for onSuccess.
            /// </summary>
            static Delegate cb_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_;
#pragma warning disable 0169
            static Delegate GetOnSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_Handler ()
            {
                if (cb_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_ == null)
                    cb_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_);
                return cb_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_;
            }
        
            /// <summary>
            /// Wraps the Java SuccessResult without taking ownership, then hands it to the managed
            /// implementation.
            /// </summary>
            static void n_OnSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::dalvaNor.Android.DalvaNor.IListener __this = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::dalvaNor.Android.DalvaNor.SuccessResult p0 = global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.SuccessResult> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSuccess (p0);
            }
#pragma warning restore 0169

            IntPtr id_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_;
            /// <summary>
            /// Passes the SuccessResult's handle to the Java onSuccess. The method ID is looked up
            /// once per wrapper instance.
            /// </summary>
            public unsafe void OnSuccess (global::dalvaNor.Android.DalvaNor.SuccessResult p0)
            {
                if (id_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_ == IntPtr.Zero)
                    id_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/dalvanor/sdk/DalvaNor$SuccessResult;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcom_dalvanor_sdk_DalvaNor_SuccessResult_, __args);
            }
        }
    
            /// <summary>
            /// Unlike the types above, this is registered without DoNotGenerateAcw, under a Java
            /// class name that starts with mono/. The Java class it names is the Java side of this
            /// managed implementation, not an SDK class. It implements IListener by forwarding
            /// every callback to handler fields.
            /// </summary>
            [global::Android.Runtime.Register ("mono/com/dalvanor/sdk/DalvaNor_ListenerImplementor")]
            internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
            /// <summary>
            /// The value passed as sender to every handler. It is fixed at construction and never
            /// changes.
            /// </summary>
            object sender;
        
            /// <summary>
            /// StartCreateInstance allocates the Java object through its "()V" constructor, and
            /// base takes ownership of that local reference. FinishCreateInstance then runs the
            /// Java constructor once the handle is bound, so Java code running during construction
            /// can already reach this managed object.
            /// </summary>
            public IListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvanor/sdk/DalvaNor_ListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }
        
            /// <summary>
            /// These are public fields, not events, so callers assign them or combine with +=. A
            /// callback that arrives while its field is null is ignored.
            /// </summary>
            public global::System.EventHandler OnCancelledHandler;
            public void OnCancelled ()
            {
                // The handler is copied to a local before the null check. If another thread
                // removes the last handler between the check and the call, the local still holds
                // the old delegate, so no NullReferenceException occurs.
                var __h = OnCancelledHandler;
                if (__h != null)
                    __h (sender, new global::System.EventArgs ());
            }
        
            /// <summary>
            /// Connection callbacks carry a plain EventArgs, because the Java methods have no
            /// parameters.
            /// </summary>
            public global::System.EventHandler OnConnectedHandler;
            public void OnConnected ()
            {
                var __h = OnConnectedHandler;
                if (__h != null)
                    __h (sender, new global::System.EventArgs ());
            }
        
            public global::System.EventHandler OnConnectingHandler;
            public void OnConnecting ()
            {
                var __h = OnConnectingHandler;
                if (__h != null)
                    __h (sender, new global::System.EventArgs ());
            }
        
            /// <summary>
            /// The exception is wrapped in ErrorEventArgs, one new instance per callback.
            /// </summary>
            public global::System.EventHandler<ErrorEventArgs> OnErrorHandler;
            public void OnError (DalvaNorException p0)
            {
                var __h = OnErrorHandler;
                if (__h != null)
                    __h (sender, new ErrorEventArgs (p0));
            }
        
            /// <summary>
            /// FailureEventArgs carries the FailureResult wrapper. Its fields are read from Java
            /// whenever a handler reads them.
            /// </summary>
            public global::System.EventHandler<FailureEventArgs> OnFailureHandler;
            public void OnFailure (global::dalvaNor.Android.DalvaNor.FailureResult p0)
            {
                var __h = OnFailureHandler;
                if (__h != null)
                    __h (sender, new FailureEventArgs (p0));
            }
        
            /// <summary>
            /// ProcessingEventArgs keeps both values in the order Java passed them: the double as
            /// P0 and the string as P1.
            /// </summary>
            public global::System.EventHandler<ProcessingEventArgs> OnProcessingHandler;
            public void OnProcessing (double p0, string p1)
            {
                var __h = OnProcessingHandler;
                if (__h != null)
                    __h (sender, new ProcessingEventArgs (p0, p1));
            }
        
            /// <summary>
            /// SuccessEventArgs wraps the SuccessResult, whose Token and Frame are read from Java
            /// on access.
            /// </summary>
            public global::System.EventHandler<SuccessEventArgs> OnSuccessHandler;
            public void OnSuccess (global::dalvaNor.Android.DalvaNor.SuccessResult p0)
            {
                var __h = OnSuccessHandler;
                if (__h != null)
                    __h (sender, new SuccessEventArgs (p0));
            }
        
            /// <summary>
            /// Returns true only when all seven handler fields are null. Example: with only
            /// OnSuccessHandler set it returns false. value is dereferenced directly, so passing
            /// null throws NullReferenceException.
            /// </summary>
            internal static bool __IsEmpty (global::dalvaNor.Android.DalvaNor.IListenerImplementor value)
            {
                return value.OnCancelledHandler == null && value.OnConnectedHandler == null && value.OnConnectingHandler == null && value.OnErrorHandler == null && value.OnFailureHandler == null && value.OnProcessingHandler == null && value.OnSuccessHandler == null;
            }
        }

            /// <summary>
            /// Wraps a Java enum. Each constant is a Java object read from a static field, not a
            /// managed enum value, so it has no numeric value in C#. The type is sealed with an
            /// internal constructor, so instances come only from Java.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Camera", DoNotGenerateAcw=true)]
            public sealed class Camera : global::Java.Lang.Enum {
    
            /// <summary>
            /// Each access reads the EXTERNAL static field through JNI and wraps the result.
            /// Storing the value once saves a JNI round trip for each later use.
            /// </summary>
            [Register ("EXTERNAL")]
            public static global::dalvaNor.Android.DalvaNor.Camera External {
                get {
                    const string __id = "EXTERNAL.Lcom/dalvanor/sdk/DalvaNor$Camera;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            /// <summary>
            /// Reads the FRONT constant the same way. The __id uses the Java field name followed by
            /// the field's own type signature.
            /// </summary>
            [Register ("FRONT")]
            public static global::dalvaNor.Android.DalvaNor.Camera Front {
                get {
                    const string __id = "FRONT.Lcom/dalvanor/sdk/DalvaNor$Camera;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The static field initializer runs before any static member is first used, so the
            /// constant properties above can use _members even though they are declared before it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Camera", typeof (Camera));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// name must match a Java constant name exactly, such as "FRONT". Java's valueOf throws
            /// IllegalArgumentException for any other name and NullPointerException for null, and
            /// either one surfaces here as a managed exception. The finally block frees the
            /// temporary string.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$Camera;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.Camera ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$Camera;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Java returns a new array of the constants in declaration order on every call.
            /// GetArray converts it into a managed array of wrappers and frees the Java array
            /// reference.
            /// </summary>
            [Register ("values", "()[Lcom/dalvanor/sdk/DalvaNor$Camera;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.Camera[] Values ()
            {
                const string __id = "values.()[Lcom/dalvanor/sdk/DalvaNor$Camera;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::dalvaNor.Android.DalvaNor.Camera[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::dalvaNor.Android.DalvaNor.Camera));
            }
        
        }

            /// <summary>
            /// Same enum pattern as Camera, with four constants.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$FaceDetector", DoNotGenerateAcw=true)]
            public sealed class FaceDetector : global::Java.Lang.Enum {
    
            [Register ("AUTO")]
            public static global::dalvaNor.Android.DalvaNor.FaceDetector Auto {
                get {
                    const string __id = "AUTO.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            [Register ("BLAZEFACE")]
            public static global::dalvaNor.Android.DalvaNor.FaceDetector Blazeface {
                get {
                    const string __id = "BLAZEFACE.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            [Register ("CLASSIC")]
            public static global::dalvaNor.Android.DalvaNor.FaceDetector Classic {
                get {
                    const string __id = "CLASSIC.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            /// <summary>
            /// The managed name MlKit differs from the Java constant ML_KIT. Register and the __id
            /// keep the Java spelling, which is what the field lookup needs.
            /// </summary>
            [Register ("ML_KIT")]
            public static global::dalvaNor.Android.DalvaNor.FaceDetector MlKit {
                get {
                    const string __id = "ML_KIT.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$FaceDetector", typeof (FaceDetector));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal FaceDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Resolves a FaceDetector constant by its Java name, for example "AUTO" or "ML_KIT".
            /// The managed property names are not accepted.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$FaceDetector;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.FaceDetector ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Converts the Java array of all four FaceDetector constants into managed wrappers.
            /// </summary>
            [Register ("values", "()[Lcom/dalvanor/sdk/DalvaNor$FaceDetector;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.FaceDetector[] Values ()
            {
                const string __id = "values.()[Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::dalvaNor.Android.DalvaNor.FaceDetector[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::dalvaNor.Android.DalvaNor.FaceDetector));
            }
        
        }

            /// <summary>
            /// Not sealed, and its wrapping constructor is protected, so managed code can derive
            /// from it. Every property goes straight to a field of the Java object, so a value set
            /// here is what Java code sees.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$FailureResult", DoNotGenerateAcw=true)]
            public class FailureResult : global::Java.Lang.Object {
    
            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$FailureResult']/field[@name='feedbackCode']"
            [Register ("feedbackCode")]
            public string FeedbackCode {
                // Each get reads the Java field again. The value is never stored in the wrapper,
                // so it reflects the latest change made from either side.
                get {
                    const string __id = "feedbackCode.Ljava/lang/String;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                // Creates a Java string, stores it into the field, then deletes the local
                // reference. The field keeps the string alive on the Java side, so the delete does
                // not affect the stored value.
                set {
                    const string __id = "feedbackCode.Ljava/lang/String;";
        
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$FailureResult']/field[@name='frame']"
            [Register ("frame")]
            public global::Android.Graphics.Bitmap Frame {
                // Returns a Bitmap wrapper that owns the local reference the field read produced.
                get {
                    const string __id = "frame.Landroid/graphics/Bitmap;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "frame.Landroid/graphics/Bitmap;";
        
                    // ToLocalJniHandle makes a new local reference to the bitmap's Java object for
                    // this setter only. It is freed after SetValue, while the bitmap wrapper keeps
                    // its own reference.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$FailureResult']/field[@name='reason']"
            [Register ("reason")]
            public string Reason {
                // Reason is read and written like FeedbackCode: a live Java string field.
                get {
                    const string __id = "reason.Ljava/lang/String;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "reason.Ljava/lang/String;";
        
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$FailureResult']/field[@name='token']"
            [Register ("token")]
            public string Token {
                // Token is a live string field, declared in this class independently of
                // SuccessResult.Token.
                get {
                    const string __id = "token.Ljava/lang/String;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "token.Ljava/lang/String;";
        
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Member cache for FailureResult. Constructors and field accessors both use it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$FailureResult", typeof (FailureResult));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap a FailureResult that Java created, and by subclasses
            /// that need the same path.
            /// </summary>
            protected FailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$FailureResult']/constructor[@name='DalvaNor.FailureResult' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.graphics.Bitmap']]"
            [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
            public unsafe FailureResult (string token, string reason, string feedbackCode, global::Android.Graphics.Bitmap frame) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call leaves Handle at zero for an ordinary new. It is non-zero only
                // when the runtime is binding this managed object to a Java instance that already
                // exists, and creating a second Java object then would split the pair, so the
                // constructor returns early.
                if (Handle != IntPtr.Zero)
                    return;
        
                // The constructor key is the signature alone, with no name: three Strings then a
                // Bitmap, returning void.
                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;)V";
                IntPtr native_token = JNIEnv.NewString (token);
                IntPtr native_reason = JNIEnv.NewString (reason);
                IntPtr native_feedbackCode = JNIEnv.NewString (feedbackCode);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (native_token);
                    __args [1] = new JniArgumentValue (native_reason);
                    __args [2] = new JniArgumentValue (native_feedbackCode);
                    __args [3] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
                    // GetType() rather than FailureResult is passed, so a managed subclass is
                    // created as its own Java class. SetHandle must come before
                    // FinishCreateInstance so the Java constructor can already reach the managed
                    // object.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Only the three strings this constructor created are deleted. The bitmap's
                    // handle belongs to its wrapper and is only kept alive until the Java
                    // constructor has returned.
                    JNIEnv.DeleteLocalRef (native_token);
                    JNIEnv.DeleteLocalRef (native_reason);
                    JNIEnv.DeleteLocalRef (native_feedbackCode);
                    GC.KeepAlive (frame);
                }
            }
        
        }

            /// <summary>
            /// A Java enum with three constants. Unlike the other enum wrappers it also has an
            /// instance property, Alpha, read from the constant itself.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Filter", DoNotGenerateAcw=true)]
            public sealed class Filter : global::Java.Lang.Enum {
    
            [Register ("CLASSIC")]
            public static global::dalvaNor.Android.DalvaNor.Filter Classic {
                get {
                    const string __id = "CLASSIC.Lcom/dalvanor/sdk/DalvaNor$Filter;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Calls getAlpha, with signature ()F returning a float, on this constant. The call is
            /// dispatched virtually on the Java object's class, and the float comes back with no
            /// reference to free.
            /// </summary>
            public unsafe float Alpha {
                    [Register ("getAlpha", "()F", "")]
                    get {
                        const string __id = "getAlpha.()F";
                
                        var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
                        return __rm;
                    }
            }

            /// <summary>
            /// SHADED constant, read from its static field on every access.
            /// </summary>
            [Register ("SHADED")]
            public static global::dalvaNor.Android.DalvaNor.Filter Shaded {
                get {
                    const string __id = "SHADED.Lcom/dalvanor/sdk/DalvaNor$Filter;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// VIBRANT constant. Like the other constants, it becomes a fresh wrapper around the
            /// Java object on each read.
            /// </summary>
            [Register ("VIBRANT")]
            public static global::dalvaNor.Android.DalvaNor.Filter Vibrant {
                get {
                    const string __id = "VIBRANT.Lcom/dalvanor/sdk/DalvaNor$Filter;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Filter", typeof (Filter));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Looks up a Filter constant by its exact Java name, for example "VIBRANT". Unknown
            /// names fail on the Java side as described for Camera.ValueOf.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$Filter;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.Filter ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$Filter;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns all Filter constants as a new managed array in Java declaration order.
            /// </summary>
            [Register ("values", "()[Lcom/dalvanor/sdk/DalvaNor$Filter;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.Filter[] Values ()
            {
                const string __id = "values.()[Lcom/dalvanor/sdk/DalvaNor$Filter;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::dalvaNor.Android.DalvaNor.Filter[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::dalvaNor.Android.DalvaNor.Filter));
            }
        
        }
    
            /// <summary>
            /// Holds three nested option objects, each stored in a Java field. Launch's
            /// four-argument overload takes an instance, and only its Java handle is passed, so the
            /// Java fields are what the launch sees.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options", DoNotGenerateAcw=true)]
            public class Options : global::Java.Lang.Object {

            /// <summary>
            /// The getter wraps whatever object the Java field holds right now. Changing properties
            /// on the returned CaptureOptions changes the very object this Options points to,
            /// because both refer to one Java object.
            /// </summary>
            [Register ("capture")]
            public global::dalvaNor.Android.DalvaNor.Options.CaptureOptions Capture {
                get {
                    const string __id = "capture.Lcom/dalvanor/sdk/DalvaNor$Options$Capture;";

                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.CaptureOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                // Replaces the reference stored in the field. Later changes to an object that was
                // previously assigned no longer affect this Options.
                set {
                    const string __id = "capture.Lcom/dalvanor/sdk/DalvaNor$Options$Capture;";

                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Network works like Capture: a live reference field holding a NetworkOptions.
            /// </summary>
            [Register ("network")]
            public global::dalvaNor.Android.DalvaNor.Options.NetworkOptions Network {
                get {
                    const string __id = "network.Lcom/dalvanor/sdk/DalvaNor$Options$Network;";

                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.NetworkOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "network.Lcom/dalvanor/sdk/DalvaNor$Options$Network;";

                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The Java field is named ui and holds the nested class DalvaNor$Options$UI, surfaced
            /// here as UIOptions.
            /// </summary>
            [Register ("ui")]
            public global::dalvaNor.Android.DalvaNor.Options.UIOptions Ui {
                get {
                    const string __id = "ui.Lcom/dalvanor/sdk/DalvaNor$Options$UI;";

                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.UIOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "ui.Lcom/dalvanor/sdk/DalvaNor$Options$UI;";

                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options", typeof (Options));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Options. It is protected because the class is not sealed.
            /// </summary>
            protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the FailureResult constructor: a non-zero Handle means the Java
                // object already exists and must not be created again.
                if (Handle != IntPtr.Zero)
                    return;

                // The no-argument Java constructor. Its key is just its signature "()V".
                const string __id = "()V";

                // No argument array is needed, so null is passed to both the start and finish
                // steps. The start, bind, finish order matches the other constructors.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
    
            /// <summary>
            /// The managed name CaptureOptions maps to the Java nested class Options$Capture. The
            /// Register string has to keep the Java name.
            /// </summary>
            [Register ("com/dalvanor/sdk/DalvaNor$Options$Capture", DoNotGenerateAcw=true)]
            public sealed class CaptureOptions : global::Java.Lang.Object {
    

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/field[@name='camera']"
            [Register ("camera")]
                public global::dalvaNor.Android.DalvaNor.Camera Camera {
                // Inside this class the property Camera shares its name with the enum type, which
                // is why the type is written with global:: qualification.
                get {
                    const string __id = "camera.Lcom/dalvanor/sdk/DalvaNor$Camera;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Camera> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    const string __id = "camera.Lcom/dalvanor/sdk/DalvaNor$Camera;";
        
                    // Stores a reference to the enum constant, not a copy. The temporary local
                    // reference is freed once the field holds it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/field[@name='faceDetector']"
            [Register ("faceDetector")]
                public global::dalvaNor.Android.DalvaNor.FaceDetector FaceDetector {
                // Reads the faceDetector field as a FaceDetector constant wrapper.
                get {
                    const string __id = "faceDetector.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.FaceDetector> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    const string __id = "faceDetector.Lcom/dalvanor/sdk/DalvaNor$FaceDetector;";
        
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/field[@name='genuinePresenceAssurance']"
            [Register ("genuinePresenceAssurance")]
                public global::dalvaNor.Android.DalvaNor.Options.CaptureOptions.GenuinePresenceAssuranceOptions GenuinePresenceAssurance {
                // This field's type is the GenuinePresenceAssurance class nested in Capture. It is
                // a different Java class from the one with the same simple name nested in UI, and
                // the two are told apart by their managed nesting.
                get {
                    const string __id = "genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.CaptureOptions.GenuinePresenceAssuranceOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    const string __id = "genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance;";
        
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Member cache for the Capture nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$Capture", typeof (CaptureOptions));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal CaptureOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/constructor[@name='DalvaNor.Options.Capture' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe CaptureOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The same no-argument construction sequence as Options, using this class's own
                // member cache.
                if (Handle != IntPtr.Zero)
                    return;
        
                const string __id = "()V";
                
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
        
            /// <summary>
            /// Holds three boxed float fields. They are java.lang.Float, not the primitive type, so
            /// each field can hold null as well as a number.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance", DoNotGenerateAcw=true)]
                public sealed class GenuinePresenceAssuranceOptions : global::Java.Lang.Object {
        
                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/class[@name='GenuinePresenceAssurance']/field[@name='maxPitch']"
                [Register ("maxPitch")]
                    public global::Java.Lang.Float MaxPitch {
                    // To set a value, assign a Java.Lang.Float such as new Java.Lang.Float(15f).
                    // Assigning null stores a null reference in the Java field.
                    get {
                        const string __id = "maxPitch.Ljava/lang/Float;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "maxPitch.Ljava/lang/Float;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/class[@name='GenuinePresenceAssurance']/field[@name='maxRoll']"
                [Register ("maxRoll")]
                    public global::Java.Lang.Float MaxRoll {
                    // MaxRoll has the same boxed type and reference handling as MaxPitch.
                    get {
                        const string __id = "maxRoll.Ljava/lang/Float;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "maxRoll.Ljava/lang/Float;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/class[@name='GenuinePresenceAssurance']/field[@name='maxYaw']"
                [Register ("maxYaw")]
                    public global::Java.Lang.Float MaxYaw {
                    // MaxYaw is the third boxed float field. Each read returns a new wrapper
                    // owning its own local reference.
                    get {
                        const string __id = "maxYaw.Ljava/lang/Float;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "maxYaw.Ljava/lang/Float;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                /// <summary>
                /// Member cache for the Java class Options$Capture$GenuinePresenceAssurance.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$Capture$GenuinePresenceAssurance", typeof (GenuinePresenceAssuranceOptions));

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                internal GenuinePresenceAssuranceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Capture']/class[@name='GenuinePresenceAssurance']/constructor[@name='DalvaNor.Options.Capture.GenuinePresenceAssurance' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe GenuinePresenceAssuranceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // The same existing-handle guard and three-step construction as the other
                    // option classes.
                    if (Handle != IntPtr.Zero)
                        return;
        
                    const string __id = "()V";
                    
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                }
            
            }
        }

            /// <summary>
            /// Network settings made of one list field, one string field and one primitive int
            /// field.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options$Network", DoNotGenerateAcw=true)]
                public sealed class NetworkOptions : global::Java.Lang.Object {
        
                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Network']/field[@name='certificates']"
                [Register ("certificates")]
                    public global::System.Collections.IList Certificates {
                    // The getter wraps the Java list in a managed IList with
                    // JavaList.FromJniHandle, so reads and changes through it go to the Java list
                    // itself. The element type is not fixed by this signature.
                    get {
                        const string __id = "certificates.Ljava/util/List;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
        
                    } 
                    set {
                        const string __id = "certificates.Ljava/util/List;";
        
                        // JavaList.ToLocalJniHandle turns the managed IList into a local reference
                        // to a Java list, which is then stored and the local reference freed.
                        IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Network']/field[@name='path']"
                [Register ("path")]
                    public string Path {
                    // Path is a plain Java string field, read and written like the other string
                    // properties.
                    get {
                        const string __id = "path.Ljava/lang/String;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "path.Ljava/lang/String;";
        
                        IntPtr native_value = JNIEnv.NewString (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Network']/field[@name='timeoutSecs']"
                [Register ("timeoutSecs")]
                    public int TimeoutSecs {
                    // A primitive int field, so no references are made or freed. Example: setting
                    // 30 writes 30 straight into timeoutSecs, and the next get returns 30.
                    get {
                        const string __id = "timeoutSecs.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "timeoutSecs.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                /// <summary>
                /// Member cache for Options$Network.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$Network", typeof (NetworkOptions));

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                internal NetworkOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='Network']/constructor[@name='DalvaNor.Options.Network' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe NetworkOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
        
                    const string __id = "()V";
                    
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                }
            
            }

            /// <summary>
            /// Interface settings. Most fields are primitive ints or booleans written directly. The
            /// rest are references to nested objects, a Filter constant, a Drawable, an orientation
            /// value and strings.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options$UI", DoNotGenerateAcw=true)]
            public sealed class UIOptions : global::Java.Lang.Object {
    
                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='activityCompatibilityRequestCode']"
                [Register ("activityCompatibilityRequestCode")]
                    public global::Java.Lang.Integer ActivityCompatibilityRequestCode {
                    // A boxed java.lang.Integer, so unlike the primitive int properties here it
                    // can be null. Values are set by wrapping, such as new Java.Lang.Integer(5).
                    get {
                        const string __id = "activityCompatibilityRequestCode.Ljava/lang/Integer;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "activityCompatibilityRequestCode.Ljava/lang/Integer;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='backgroundColor']"
                [Register ("backgroundColor")]
                    public int BackgroundColor {
                    // A primitive int written as given. The managed side applies no conversion or
                    // range check.
                    get {
                        const string __id = "backgroundColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "backgroundColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='enableScreenshots']"
                [Register ("enableScreenshots")]
                    public bool EnableScreenshots {
                    // A JNI boolean field (Z), read with GetBooleanValue and written directly.
                    get {
                        const string __id = "enableScreenshots.Z";
        
                        var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "enableScreenshots.Z";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='filter']"
                [Register ("filter")]
                    public global::dalvaNor.Android.DalvaNor.Filter Filter {
                    // Stores a reference to one of the Filter constants. Reading it back returns a
                    // new wrapper around the same Java constant.
                    get {
                        const string __id = "filter.Lcom/dalvanor/sdk/DalvaNor$Filter;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Filter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "filter.Lcom/dalvanor/sdk/DalvaNor$Filter;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='fontPath']"
                [Register ("fontPath")]
                    public string FontPath {
                    // FontPath and FontResource are two separate fields. Neither setter changes
                    // the other one.
                    get {
                        const string __id = "fontPath.Ljava/lang/String;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "fontPath.Ljava/lang/String;";
        
                        IntPtr native_value = JNIEnv.NewString (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='fontResource']"
                [Register ("fontResource")]
                    public int FontResource {
                    // A primitive int stored unchanged. Which value the Java side reads for the
                    // font is decided there, not here.
                    get {
                        const string __id = "fontResource.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "fontResource.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='footerBackgroundColor']"
                [Register ("footerBackgroundColor")]
                    public int FooterBackgroundColor {
                    // The footer and header color properties are independent primitive int fields,
                    // each with its own __id.
                    get {
                        const string __id = "footerBackgroundColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "footerBackgroundColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='footerTextColor']"
                [Register ("footerTextColor")]
                    public int FooterTextColor {
                    get {
                        const string __id = "footerTextColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "footerTextColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='genuinePresenceAssurance']"
                [Register ("genuinePresenceAssurance")]
                    public global::dalvaNor.Android.DalvaNor.Options.UIOptions.GenuinePresenceAssuranceOptions GenuinePresenceAssurance {
                    // The type is the UI-nested GenuinePresenceAssuranceOptions, not the
                    // Capture-nested class of the same Java simple name.
                    get {
                        const string __id = "genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.UIOptions.GenuinePresenceAssuranceOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "genuinePresenceAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='headerBackgroundColor']"
                [Register ("headerBackgroundColor")]
                    public int HeaderBackgroundColor {
                    // Primitive int, read and written with no reference handling.
                    get {
                        const string __id = "headerBackgroundColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "headerBackgroundColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='headerTextColor']"
                [Register ("headerTextColor")]
                    public int HeaderTextColor {
                    get {
                        const string __id = "headerTextColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "headerTextColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='lineColor']"
                [Register ("lineColor")]
                    public int LineColor {
                    get {
                        const string __id = "lineColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "lineColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='livenessAssurance']"
                [Register ("livenessAssurance")]
                    public global::dalvaNor.Android.DalvaNor.Options.UIOptions.LivenessAssuranceOptions LivenessAssurance {
                    // A reference to a LivenessAssuranceOptions object. Changing the object
                    // returned by this getter changes the one this UIOptions points to.
                    get {
                        const string __id = "livenessAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.Options.UIOptions.LivenessAssuranceOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "livenessAssurance.Lcom/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='logoImageDrawable']"
                [Register ("logoImageDrawable")]
                    public global::Android.Graphics.Drawables.Drawable LogoImageDrawable {
                    // Holds a Drawable reference. The temporary local reference made by the setter
                    // is freed once the field holds the object.
                    get {
                        const string __id = "logoImageDrawable.Landroid/graphics/drawable/Drawable;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "logoImageDrawable.Landroid/graphics/drawable/Drawable;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='logoImageResource']"
                [Register ("logoImageResource")]
                    public int LogoImageResource {
                    // A primitive int field, separate from LogoImageDrawable. Setting one does not
                    // clear the other.
                    get {
                        const string __id = "logoImageResource.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "logoImageResource.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='orientation']"
                [Register ("orientation")]
                    public Orientation Orientation {
                    // The Orientation type is not nested in DalvaNor. Its Java class is in a
                    // different package, as the signature in __id shows.
                    get {
                        const string __id = "orientation.Lcom/dalvanor/sdk/cameray/Orientation;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<Orientation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "orientation.Lcom/dalvanor/sdk/cameray/Orientation;";
        
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/field[@name='title']"
                [Register ("title")]
                    public string Title {
                    // Title is a string field. Each get makes a new managed copy of the Java
                    // string.
                    get {
                        const string __id = "title.Ljava/lang/String;";
        
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    } 
                    set {
                        const string __id = "title.Ljava/lang/String;";
        
                        IntPtr native_value = JNIEnv.NewString (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                        } finally {
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                /// <summary>
                /// Member cache for Options$UI.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$UI", typeof (UIOptions));

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                internal UIOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/constructor[@name='DalvaNor.Options.UI' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe UIOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // The same guarded three-step construction used by every option class.
                    if (Handle != IntPtr.Zero)
                        return;
        
                    const string __id = "()V";
                    
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                }
            
                /// <summary>
                /// Options for the UI variant: one boolean and three int fields, all read and
                /// written directly on the Java object.
                /// </summary>
                [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance", DoNotGenerateAcw=true)]
                public sealed class GenuinePresenceAssuranceOptions : global::Java.Lang.Object {
        
                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='GenuinePresenceAssurance']/field[@name='autoStartDisabled']"
                [Register ("autoStartDisabled")]
                    public bool AutoStartDisabled {
                    // A boolean field. Only true or false can be stored; there is no null state,
                    // unlike the boxed fields in the Capture variant.
                    get {
                        const string __id = "autoStartDisabled.Z";
        
                        var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "autoStartDisabled.Z";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='GenuinePresenceAssurance']/field[@name='notReadyTintColor']"
                [Register ("notReadyTintColor")]
                    public int NotReadyTintColor {
                    // NotReadyTintColor, ProgressBarColor and ReadyTintColor are independent
                    // primitive int fields.
                    get {
                        const string __id = "notReadyTintColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "notReadyTintColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='GenuinePresenceAssurance']/field[@name='progressBarColor']"
                [Register ("progressBarColor")]
                    public int ProgressBarColor {
                    get {
                        const string __id = "progressBarColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "progressBarColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='GenuinePresenceAssurance']/field[@name='readyTintColor']"
                [Register ("readyTintColor")]
                    public int ReadyTintColor {
                    get {
                        const string __id = "readyTintColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "readyTintColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                /// <summary>
                /// Member cache for Options$UI$GenuinePresenceAssurance. It is separate from the
                /// Capture variant's cache because the Java classes differ.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$UI$GenuinePresenceAssurance", typeof (GenuinePresenceAssuranceOptions));

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                internal GenuinePresenceAssuranceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='GenuinePresenceAssurance']/constructor[@name='DalvaNor.Options.UI.GenuinePresenceAssurance' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe GenuinePresenceAssuranceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
        
                    const string __id = "()V";
                    
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                }
            
            }
    
                /// <summary>
                /// Holds two primitive int fields on the Java class Options$UI$LivenessAssurance.
                /// </summary>
                [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance", DoNotGenerateAcw=true)]
                public sealed class LivenessAssuranceOptions : global::Java.Lang.Object {
        
                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='LivenessAssurance']/field[@name='primaryTintColor']"
                [Register ("primaryTintColor")]
                    public int PrimaryTintColor {
                    // Writes the int straight into primaryTintColor. There are no references to
                    // manage.
                    get {
                        const string __id = "primaryTintColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "primaryTintColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='LivenessAssurance']/field[@name='secondaryTintColor']"
                [Register ("secondaryTintColor")]
                    public int SecondaryTintColor {
                    get {
                        const string __id = "secondaryTintColor.I";
        
                        var __v = _members.InstanceFields.GetInt32Value (__id, this);
                        return __v;
                    } 
                    set {
                        const string __id = "secondaryTintColor.I";
        
                        _members.InstanceFields.SetValue (__id, this, value);
                    }
                }

                /// <summary>
                /// Member cache for the LivenessAssurance class.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$Options$UI$LivenessAssurance", typeof (LivenessAssuranceOptions));

                internal static IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable (DebuggerBrowsableState.Never)]
                [EditorBrowsable (EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                internal LivenessAssuranceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$Options']/class[@name='UI']/class[@name='LivenessAssurance']/constructor[@name='DalvaNor.Options.UI.LivenessAssurance' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe LivenessAssuranceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Guarded construction with the no-argument Java constructor, in the same
                    // order as the sibling classes.
                    if (Handle != IntPtr.Zero)
                        return;
        
                    const string __id = "()V";
                    
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                }
            
            }
        }
        }

            /// <summary>
            /// A Java enum with three constants. No property in this code takes a
            /// StreamingTransport.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$StreamingTransport", DoNotGenerateAcw=true)]
            public sealed class StreamingTransport : global::Java.Lang.Enum {
    
            [Register ("AUTO")]
            public static global::dalvaNor.Android.DalvaNor.StreamingTransport Auto {
                get {
                    const string __id = "AUTO.Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.StreamingTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            [Register ("POLLING")]
            public static global::dalvaNor.Android.DalvaNor.StreamingTransport Polling {
                get {
                    const string __id = "POLLING.Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.StreamingTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        
            /// <summary>
            /// The managed name WebSockets maps to the Java constant WEB_SOCKETS through Register
            /// and __id.
            /// </summary>
            [Register ("WEB_SOCKETS")]
            public static global::dalvaNor.Android.DalvaNor.StreamingTransport WebSockets {
                get {
                    const string __id = "WEB_SOCKETS.Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;";
        
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.StreamingTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$StreamingTransport", typeof (StreamingTransport));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal StreamingTransport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Exact Java names such as "POLLING" resolve to a constant. Any other string fails in
            /// Java's valueOf.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.StreamingTransport ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::dalvaNor.Android.DalvaNor.StreamingTransport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns the three constants in Java declaration order as a new managed array.
            /// </summary>
            [Register ("values", "()[Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;", "")]
            public static unsafe global::dalvaNor.Android.DalvaNor.StreamingTransport[] Values ()
            {
                const string __id = "values.()[Lcom/dalvanor/sdk/DalvaNor$StreamingTransport;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::dalvaNor.Android.DalvaNor.StreamingTransport[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::dalvaNor.Android.DalvaNor.StreamingTransport));
            }
        
        }

            /// <summary>
            /// Not sealed, with a protected wrapping constructor. Its two properties are live Java
            /// fields like those of FailureResult.
            /// </summary>
            [global::Android.Runtime.Register ("com/dalvanor/sdk/DalvaNor$SuccessResult", DoNotGenerateAcw=true)]
            public class SuccessResult : global::Java.Lang.Object {
    
            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$SuccessResult']/field[@name='frame']"
            [Register ("frame")]
            public global::Android.Graphics.Bitmap Frame {
                // Each read wraps the bitmap the Java field holds at that moment.
                get {
                    const string __id = "frame.Landroid/graphics/Bitmap;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "frame.Landroid/graphics/Bitmap;";
        
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$SuccessResult']/field[@name='token']"
            [Register ("token")]
            public string Token {
                // Token is a live string field; setting it replaces the Java string reference in
                // the field.
                get {
                    const string __id = "token.Ljava/lang/String;";
        
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "token.Ljava/lang/String;";
        
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Member cache for SuccessResult.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvanor/sdk/DalvaNor$SuccessResult", typeof (SuccessResult));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java SuccessResult. Subclasses and the runtime use it; ordinary callers use
            /// the public constructor.
            /// </summary>
            protected SuccessResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanor.sdk']/class[@name='DalvaNor$SuccessResult']/constructor[@name='DalvaNor.SuccessResult' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap']]"
            [Register (".ctor", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
            public unsafe SuccessResult (string token, global::Android.Graphics.Bitmap frame) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when this managed object is being bound to a Java instance that
                // already exists.
                if (Handle != IntPtr.Zero)
                    return;
        
                // The constructor signature is a String then a Bitmap.
                const string __id = "(Ljava/lang/String;Landroid/graphics/Bitmap;)V";
                IntPtr native_token = JNIEnv.NewString (token);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_token);
                    __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
                    // GetType() lets a subclass be created as its own Java class. The handle is
                    // set before the Java constructor runs in FinishCreateInstance.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Only the string this constructor made is deleted. The bitmap wrapper keeps
                    // ownership of its handle and is only kept alive through the call.
                    JNIEnv.DeleteLocalRef (native_token);
                    GC.KeepAlive (frame);
                }
            }
        
        }
        
        /// <summary>
        /// Carries the exception passed to OnError. It keeps the reference it was given and exposes
        /// it read-only as P0.
        /// </summary>
        public class ErrorEventArgs : global::System.EventArgs {
        	private DalvaNorException p0;
        	public ErrorEventArgs (DalvaNorException p0)
        	{
        		this.p0 = p0;
        	}
        	
        	public DalvaNorException P0 {
            		get { return p0; }
        	}
        }
        
        /// <summary>
        /// Carries the FailureResult from OnFailure. Its properties still read through to the Java
        /// object.
        /// </summary>
        public class FailureEventArgs : global::System.EventArgs {
        	private DalvaNor.FailureResult p0;
        	public FailureEventArgs (DalvaNor.FailureResult p0)
        	{
        		this.p0 = p0;
        	}
        	
        	public DalvaNor.FailureResult P0 {
            		get { return p0; }
        	}
        }
        
        /// <summary>
        /// Holds both OnProcessing arguments, stored and exposed in their original order as P0 and
        /// P1.
        /// </summary>
        public class ProcessingEventArgs : global::System.EventArgs {
        	private double p0;
        	private string p1;
        	public ProcessingEventArgs (double p0, string p1)
        	{
        		this.p0 = p0;
        		this.p1 = p1;
        	}
        	
        	public double P0 {
            		get { return p0; }
        	}
        	
        	public string P1 {
            		get { return p1; }
        	}
        }
        
        /// <summary>
        /// Carries the SuccessResult from OnSuccess, read-only.
        /// </summary>
        public class SuccessEventArgs : global::System.EventArgs {
        	private DalvaNor.SuccessResult p0;
        	public SuccessEventArgs (DalvaNor.SuccessResult p0)
        	{
        		this.p0 = p0;
        	}
        	
        	public DalvaNor.SuccessResult P0 {
            		get { return p0; }
        	}
        }
    
        
        /// <summary>
        /// A static Java field on DalvaNor, read through the outer member cache. There is no
        /// setter. Each get reads the field again and wraps the NativeBridge object it currently
        /// holds.
        /// </summary>
        [global::Android.Runtime.Register ("nativeBridge")]
        public static NativeBridge NativeBridge {
            get {
            	const string __id = "nativeBridge.Lcom/dalvanor/sdk/NativeBridge;";
            	// StaticFields.GetObjectValue returns a local reference that GetObject below takes
            	// over with TransferLocalRef. A null field gives null.
            	var __v = _members.StaticFields.GetObjectValue (__id);
            	return global::Java.Lang.Object.GetObject<NativeBridge> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
    }
}
