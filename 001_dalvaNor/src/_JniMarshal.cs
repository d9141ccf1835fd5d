using System;

// Marshalling delegates of the binding's n_... handlers, as the binding generator writes them beside a binding:
// _JniMarshal_<parameters>_<return>, P an IntPtr (the JNIEnv and the object), L a reference, D a double, V void.
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPDL_V (IntPtr jnienv, IntPtr klass, double p0, IntPtr p1);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
