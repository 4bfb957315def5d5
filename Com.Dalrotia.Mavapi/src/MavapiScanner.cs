/*
 * Binds the Java MavapiScanner class. It covers creating a scanner, scanning by path or by
 * callback data, stopping, destroying, reading engine and VDF information, and setting the Java
 * listener that the C# events use. Each C# member forwards to its Java method through the shared
 * _members table, converting arguments to JNI values and results back to C# types. Virtual members
 * are each paired with a static n_ method and a lazily built delegate. The Register attribute
 * names that delegate's getter, so Java can reach a C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
    [Register ("com/dalrotia/mavapi/MavapiScanner", DoNotGenerateAcw=true)]
    public partial class MavapiScanner : global::Java.Lang.Object
    {
        /// <summary>
        /// Method keys below have the form "name.signature". A key that does not match the Java
        /// method exactly fails only when that member is first called.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/MavapiScanner", typeof (MavapiScanner));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. transfer decides whether this instance owns it.
        /// </summary>
        protected MavapiScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe MavapiScanner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero handle here means a Java object is already attached to this instance, so
            // no second one is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passes the actual runtime type, so for a C# subclass the Java class bound to that
            // subclass is instantiated instead of MavapiScanner.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // Attaches the new local reference before FinishCreateInstance runs the Java
            // constructor, so this object already has its handle during that call.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate cb_getEngineVersion;
#pragma warning disable 0169
        /// <summary>
        /// Named in EngineVersion's Register attribute. It creates the native callback on first
        /// request and reuses it afterwards.
        /// </summary>
        static Delegate GetGetEngineVersionHandler ()
        {
            if (cb_getEngineVersion == null)
                cb_getEngineVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEngineVersion);
            return cb_getEngineVersion;
        }

        /// <summary>
        /// Java-to-C# path: wraps the Java instance without taking ownership, reads the possibly
        /// overridden property, and returns a new Java string reference.
        /// </summary>
        static IntPtr n_GetEngineVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EngineVersion);
        }
#pragma warning restore 0169

        public virtual unsafe string EngineVersion {
            [Register ("getEngineVersion", "()Ljava/lang/String;", "GetGetEngineVersionHandler")]
            get {
                const string __id = "getEngineVersion.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef copies the Java string into C# and releases the local
                // reference. A null Java string yields null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isDestroyed;
#pragma warning disable 0169
        static Delegate GetIsDestroyedHandler ()
        {
            if (cb_isDestroyed == null)
                cb_isDestroyed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDestroyed);
            return cb_isDestroyed;
        }

        /// <summary>
        /// Same pattern as n_GetEngineVersion, but it returns the boolean directly with no
        /// reference to convert.
        /// </summary>
        static bool n_IsDestroyed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDestroyed;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsDestroyed {
            [Register ("isDestroyed", "()Z", "GetIsDestroyedHandler")]
            get {
                const string __id = "isDestroyed.()Z";
                // The Java boolean comes back directly as a C# bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Static, so it needs no scanner instance and goes through StaticMethods.
        /// </summary>
        public static unsafe int ScannerCount {
            [Register ("getScannerCount", "()I", "GetGetScannerCountHandler")]
            get {
                const string __id = "getScannerCount.()I";
                // Returns the Java int unchanged.
                return _members.StaticMethods.InvokeInt32Method (__id, null);
            }
        }

        static Delegate cb_getVdfSignatureDate;
#pragma warning disable 0169
        /// <summary>
        /// Lazy delegate for VdfSignatureDate, built as in GetGetEngineVersionHandler.
        /// </summary>
        static Delegate GetGetVdfSignatureDateHandler ()
        {
            if (cb_getVdfSignatureDate == null)
                cb_getVdfSignatureDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVdfSignatureDate);
            return cb_getVdfSignatureDate;
        }

        /// <summary>
        /// Converts the property's C# string into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetVdfSignatureDate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VdfSignatureDate);
        }
#pragma warning restore 0169

        public virtual unsafe string VdfSignatureDate {
            [Register ("getVdfSignatureDate", "()Ljava/lang/String;", "GetGetVdfSignatureDateHandler")]
            get {
                const string __id = "getVdfSignatureDate.()Ljava/lang/String;";
                // The string result is copied and its local reference released, as in
                // EngineVersion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVdfVersion;
#pragma warning disable 0169
        /// <summary>
        /// Lazy delegate for VdfVersion, built the same way.
        /// </summary>
        static Delegate GetGetVdfVersionHandler ()
        {
            if (cb_getVdfVersion == null)
                cb_getVdfVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVdfVersion);
            return cb_getVdfVersion;
        }

        /// <summary>
        /// Same Java-to-C# pattern as n_GetVdfSignatureDate.
        /// </summary>
        static IntPtr n_GetVdfVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VdfVersion);
        }
#pragma warning restore 0169

        public virtual unsafe string VdfVersion {
            [Register ("getVdfVersion", "()Ljava/lang/String;", "GetGetVdfVersionHandler")]
            get {
                const string __id = "getVdfVersion.()Ljava/lang/String;";
                // Virtual call for the version string, converted back through GetString.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_destroy;
#pragma warning disable 0169
        /// <summary>
        /// Lazy delegate for Destroy; its signature has no return value.
        /// </summary>
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Resolves the Java instance and calls Destroy, so a C# override runs when Java calls
        /// destroy.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }
#pragma warning restore 0169

        [Register ("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy ()
        {
            const string __id = "destroy.()V";
            // No arguments and no result; any effect happens on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_scan_Lcom_dalrotia_mavapi_MavapiCallbackData_;
#pragma warning disable 0169
        /// <summary>
        /// One of two Scan overloads, each with its own delegate cache keyed by its Java signature.
        /// </summary>
        static Delegate GetScan_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler ()
        {
            if (cb_scan_Lcom_dalrotia_mavapi_MavapiCallbackData_ == null)
                cb_scan_Lcom_dalrotia_mavapi_MavapiCallbackData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Scan_Lcom_dalrotia_mavapi_MavapiCallbackData_);
            return cb_scan_Lcom_dalrotia_mavapi_MavapiCallbackData_;
        }

        /// <summary>
        /// Wraps both the scanner and the callback data without taking ownership, then returns the
        /// int result of the matching C# Scan overload.
        /// </summary>
        static int n_Scan_Lcom_dalrotia_mavapi_MavapiCallbackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackData)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrotia.Mavapi.MavapiCallbackData callbackData = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (native_callbackData, JniHandleOwnership.DoNotTransfer);
            return __this.Scan (callbackData);
        }
#pragma warning restore 0169

        [Register ("scan", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)I", "GetScan_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler")]
        public virtual unsafe int Scan (global::Com.Dalrotia.Mavapi.MavapiCallbackData callbackData)
        {
            const string __id = "scan.(Lcom/dalrotia/mavapi/MavapiCallbackData;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null callbackData is passed to Java as null.
            __args [0] = new JniArgumentValue ((callbackData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackData).Handle);
            // The int returned by Java is passed back unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

        static Delegate cb_scan_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetScan_Ljava_lang_String_Handler ()
        {
            if (cb_scan_Ljava_lang_String_ == null)
                cb_scan_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Scan_Ljava_lang_String_);
            return cb_scan_Ljava_lang_String_;
        }

        /// <summary>
        /// The path is copied into a C# string with DoNotTransfer, because the argument reference
        /// belongs to the Java caller.
        /// </summary>
        static int n_Scan_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            return __this.Scan (path);
        }
#pragma warning restore 0169

        [Register ("scan", "(Ljava/lang/String;)I", "GetScan_Ljava_lang_String_Handler")]
        public virtual unsafe int Scan (string path)
        {
            const string __id = "scan.(Ljava/lang/String;)I";
            // NewString creates a local reference, or IntPtr.Zero for a null path.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        static Delegate cb_setScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_;
#pragma warning disable 0169
        static Delegate GetSetScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_Handler ()
        {
            if (cb_setScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_ == null)
                cb_setScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_);
            return cb_setScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_;
        }

        /// <summary>
        /// Wraps the listener handle. When the listener is implemented in Java, GetObject yields an
        /// IScannerListenerInvoker.
        /// </summary>
        static void n_SetScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerListener)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener scannerListener = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener> (native_scannerListener, JniHandleOwnership.DoNotTransfer);
            __this.SetScannerListener (scannerListener);
        }
#pragma warning restore 0169

        [Register ("setScannerListener", "(Lcom/dalrotia/mavapi/MavapiScanner$ScannerListener;)V", "GetSetScannerListener_Lcom_dalrotia_mavapi_MavapiScanner_ScannerListener_Handler")]
        public virtual unsafe void SetScannerListener (global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener scannerListener)
        {
            const string __id = "setScannerListener.(Lcom/dalrotia/mavapi/MavapiScanner$ScannerListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener is passed to Java as null; the event code relies on this to
            // unregister.
            __args [0] = new JniArgumentValue ((scannerListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerListener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_stop;
#pragma warning disable 0169
        /// <summary>
        /// Lazy delegate for Stop, whose signature returns an int.
        /// </summary>
        static Delegate GetStopHandler ()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Stop);
            return cb_stop;
        }

        /// <summary>
        /// Java-to-C# path for stop. It returns the int from the possibly overridden C# Stop.
        /// </summary>
        static int n_Stop (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrotia.Mavapi.MavapiScanner __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Stop ();
        }
#pragma warning restore 0169

        [Register ("stop", "()I", "GetStopHandler")]
        public virtual unsafe int Stop ()
        {
            const string __id = "stop.()I";
            // Returns the int produced by the Java stop method unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }
}
