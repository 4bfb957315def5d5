/*
 * Exposes three static Java methods to C#: reading the current configuration, reporting a changed
 * configuration, and initializing with an application context and a configuration. Each member
 * turns its arguments into JNI values, finds the Java method by its name-and-signature key in the
 * shared _members table, and invokes it statically. No managed state is kept beyond that table.
 * The class only wraps existing Java references and offers no public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
    [Register ("com/dalrotia/mavapi/Mavapi", DoNotGenerateAcw=true)]
    public partial class Mavapi : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and its method IDs. Every member below looks methods up here with
        /// a "name.signature" key, so each key and the class name must match the Java side exactly
        /// or the lookup fails when the call is made.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/Mavapi", typeof (Mavapi));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class and managed type as the dispatch threshold for the
        /// Java.Lang.Object base. Both values come from the same _members table.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java reference that already exists. The transfer argument
        /// says whether this wrapper takes over that JNI reference.
        /// </summary>
        protected Mavapi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public static unsafe global::Com.Dalrotia.Mavapi.MavapiConfig Config
        {
            [Register ("getConfig", "()Lcom/dalrotia/mavapi/MavapiConfig;", "GetGetConfigHandler")]
            get
            {
                const string __id = "getConfig.()Lcom/dalrotia/mavapi/MavapiConfig;";
                try
                {
                    // A static call with no arguments; the result comes back as a JNI local
                    // reference.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // TransferLocalRef hands the local reference to the wrapper, which releases
                    // it. A null Java result yields null.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        [Register ("configChanged", "(Lcom/dalrotia/mavapi/MavapiConfig;)V", "")]
        public static unsafe void ConfigChanged (global::Com.Dalrotia.Mavapi.MavapiConfig newConfig)
        {
            const string __id = "configChanged.(Lcom/dalrotia/mavapi/MavapiConfig;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null config is passed to Java as null (IntPtr.Zero) instead of throwing in C#.
            __args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }

        [Register ("initialize", "(Landroid/content/Context;Lcom/dalrotia/mavapi/MavapiConfig;)V", "")]
        public static unsafe void Initialize (global::Android.Content.Context appContext, global::Com.Dalrotia.Mavapi.MavapiConfig config)
        {
            const string __id = "initialize.(Landroid/content/Context;Lcom/dalrotia/mavapi/MavapiConfig;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Each argument is converted on its own, so either one may be passed as a Java null.
            __args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
            __args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }
    }
}
