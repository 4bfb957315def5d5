/*
 * Wraps a Java object that implements MavapiScanner$ScannerListener so C# can call it, and
 * provides the entry points through which Java calls reach a C# IScannerListener. Calls from C# go
 * through OnScanComplete and OnScanError. Each looks up the Java method ID on the object's own
 * class once and caches it per instance. Calls from Java arrive at the static n_ methods, whose
 * delegates are created lazily by the Get..._Handler methods named in the interface's Register
 * attributes. Each invoker holds a global reference to its object's class from construction until
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
    public partial class MavapiScanner
    {
		[Register ("com/dalrotia/mavapi/MavapiScanner$ScannerListener", DoNotGenerateAcw=true)]
    	internal class IScannerListenerInvoker : global::Java.Lang.Object, IScannerListener {

			/// <summary>
			/// Keyed on the interface name. java_class_ref therefore resolves to the interface
			/// class, which Validate uses for its type check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dalrotia/mavapi/MavapiScanner$ScannerListener", typeof (IScannerListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's actual class (class_ref), not the interface class held
			/// in _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. It is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IScannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IScannerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the
			/// interface throws InvalidCastException naming both types, so no wrapper is built
			/// around a mismatched object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dalrotia.mavapi.MavapiScanner.ScannerListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global reference at most once and then zeroes the field, so a second
			/// Dispose does not delete it again. Only after that does the base dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IScannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so class_ref stays valid beyond the current JNI frame, and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate once created, so later lookups return the same instance.
			/// </summary>
			static Delegate cb_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute for onScanComplete; builds the native
			/// callback the first time it is asked for.
			/// </summary>
			static Delegate GetOnScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler ()
			{
				if (cb_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_ == null)
					cb_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_);
				return cb_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_;
			}

			/// <summary>
			/// Entry point for Java calling onScanComplete. Both handles are wrapped with
			/// DoNotTransfer because Java still owns those references. The call is then dispatched
			/// through the interface, so it reaches whichever C# class implements it, such as
			/// IScannerListenerImplementor.
			/// </summary>
			static void n_OnScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrotia.Mavapi.MavapiCallbackData p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnScanComplete (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// IntPtr.Zero means the ID has not been looked up yet. It is resolved against
			/// class_ref, the wrapped object's own class.
			/// </summary>
			IntPtr id_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_;
			public unsafe void OnScanComplete (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0)
			{
				if (id_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_ == IntPtr.Zero)
					id_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_ = JNIEnv.GetMethodID (class_ref, "onScanComplete", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)V");
				JValue* __args = stackalloc JValue [1];
				// A null p0 is passed to Java as null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_, __args);
			}

			static Delegate cb_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy creation as the onScanComplete handler, for onScanError.
			/// </summary>
			static Delegate GetOnScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler ()
			{
				if (cb_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_ == null)
					cb_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_);
				return cb_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_;
			}

			/// <summary>
			/// Mirrors n_OnScanComplete: it wraps both handles without taking ownership and calls
			/// OnScanError.
			/// </summary>
			static void n_OnScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiScanner.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrotia.Mavapi.MavapiCallbackData p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnScanError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_;
			public unsafe void OnScanError (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0)
			{
				// Looked up once per invoker, as for onScanComplete.
				if (id_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_ == IntPtr.Zero)
					id_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_ = JNIEnv.GetMethodID (class_ref, "onScanError", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_, __args);
			}
    	}
    }
}
