/*
 * Wraps a Java object that carries a single string named sha256, with a constructor that takes
 * that string and a virtual Sha256 property mapped to getSha256/setSha256. Each managed string is
 * copied into a new Java string held as a local reference and deleted in a finally block once the
 * call returns. The static n_ callbacks and their cached delegates let Java reach a managed
 * override of Sha256. The Start/SetHandle/Finish constructor sequence and the ownership rules
 * follow the same pattern as the other wrappers in this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalrotia.Mavapi.Apc.Network
{
	[Register ("com/dalrotia/mavapi/apc/network/ParentApk", DoNotGenerateAcw = true)]
	public class ParentApk : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/ParentApk", typeof (ParentApk));

		static Delegate cb_getSha256;
		static Delegate cb_setSha256_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ParentApk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ParentApk (string sha256) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference is needed only for the constructor call. The finally block
			// deletes it even if construction throws.
			IntPtr nativeSha256 = JNIEnv.NewString (sha256);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeSha256);
				var instance = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSha256);
			}
		}

		static Delegate GetGetSha256Handler ()
		{
			if (cb_getSha256 == null)
				cb_getSha256 = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSha256));
			return cb_getSha256;
		}

		static IntPtr n_GetSha256 (IntPtr jnienv, IntPtr native__this)
		{
			var parentApk = Java.Lang.Object.GetObject<ParentApk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed value; the returned local reference
			// belongs to the Java caller.
			return JNIEnv.NewString (parentApk.Sha256);
		}

		static Delegate GetSetSha256_Ljava_lang_String_Handler ()
		{
			if (cb_setSha256_Ljava_lang_String_ == null)
				cb_setSha256_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSha256_Ljava_lang_String_));
			return cb_setSha256_Ljava_lang_String_;
		}

		static void n_SetSha256_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sha256)
		{
			var parentApk = Java.Lang.Object.GetObject<ParentApk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java caller still owns native_sha256.
			var sha256 = JNIEnv.GetString (native_sha256, JniHandleOwnership.DoNotTransfer);
			parentApk.Sha256 = sha256;
		}

		public virtual unsafe string Sha256 {
			[Register ("getSha256", "()Ljava/lang/String;", "GetGetSha256Handler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSha256.()Ljava/lang/String;", this, null);
				// GetString reads the Java string into a managed string. TransferLocalRef lets it
				// release the returned reference.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSha256", "(Ljava/lang/String;)V", "GetSetSha256_Ljava_lang_String_Handler")]
			set {
				// A new local reference for each assignment, released in the finally block after
				// setSha256 returns.
				IntPtr nativeValue = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSha256.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}
	}
}
