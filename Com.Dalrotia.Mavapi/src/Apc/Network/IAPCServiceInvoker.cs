/*
 * Lets managed code hold any Java object that implements the APCService interface and treat it as
 * IAPCService. The handle is checked against that interface before the base wrapper takes it. The
 * object's concrete class is then pinned as a global reference, used as the threshold class, and
 * released on dispose.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Apc.Network {
	[Register ("com/dalrotia/mavapi/apc/network/APCService", DoNotGenerateAcw=true)]
	internal class IAPCServiceInvoker : global::Java.Lang.Object, IAPCService {
		IntPtr class_ref;

		public static new IAPCService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAPCService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement APCService is rejected here with an
			// InvalidCastException that names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalrotia.mavapi.apc.network.APCService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public IAPCServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the concrete class of the object rather than the interface class, and converts
			// the local reference to a global one so that it outlives this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/dalrotia/mavapi/apc/network/APCService", typeof (IAPCServiceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
