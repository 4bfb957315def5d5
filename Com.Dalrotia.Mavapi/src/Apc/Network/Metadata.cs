/*
 * Wraps the Java Metadata class, which holds one string, the user random id; it is set at
 * construction and can be read or replaced afterward. The constructor creates the Java object and
 * takes ownership of its handle through the shared _members table. The UserRandid property
 * converts between .NET and Java strings on every access, and the n_ callbacks let Java reach a
 * managed subclass's override of that property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network {
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/apc/network/Metadata", DoNotGenerateAcw=true)]
	public class Metadata : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/Metadata", typeof (Metadata));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='Metadata']/constructor[@name='Metadata' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Metadata (string userRandid)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created this object first and is now
			// activating its managed peer. In that case the Java constructor must not run a second
			// time, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local JNI string for the argument. The finally block releases it whether
			// or not construction throws.
			IntPtr native_userRandid = JNIEnv.NewString (userRandid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userRandid);
				// For a managed subclass, StartCreateInstance only allocates the Java object, and
				// FinishCreateInstance runs the (String) constructor on it. For Metadata itself,
				// the first call already constructs the object. SetHandle in between makes this
				// wrapper own the object before any constructor code can call back into it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userRandid);
			}
		}

		static Delegate cb_getUserRandid;
#pragma warning disable 0169
		static Delegate GetGetUserRandidHandler ()
		{
			if (cb_getUserRandid == null)
				cb_getUserRandid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRandid);
			return cb_getUserRandid;
		}

		static IntPtr n_GetUserRandid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.Metadata __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to a Java copy of the managed string, and Java
			// then owns that reference.
			return JNIEnv.NewString (__this.UserRandid);
		}
#pragma warning restore 0169

		static Delegate cb_setUserRandid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserRandid_Ljava_lang_String_Handler ()
		{
			if (cb_setUserRandid_Ljava_lang_String_ == null)
				cb_setUserRandid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserRandid_Ljava_lang_String_);
			return cb_setUserRandid_Ljava_lang_String_;
		}

		static void n_SetUserRandid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userRandid)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.Metadata __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string into a .NET string without releasing Java's
			// reference.
			string userRandid = JNIEnv.GetString (native_userRandid, JniHandleOwnership.DoNotTransfer);
			__this.UserRandid = userRandid;
		}
#pragma warning restore 0169

		public virtual unsafe string UserRandid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='Metadata']/method[@name='getUserRandid' and count(parameter)=0]"
			[Register ("getUserRandid", "()Ljava/lang/String;", "GetGetUserRandidHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserRandid.()Ljava/lang/String;", this, null);
				// Converts the returned Java string and frees the local reference it arrived in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='Metadata']/method[@name='setUserRandid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserRandid", "(Ljava/lang/String;)V", "GetSetUserRandid_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserRandid.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the local reference drops only the JNI handle, so if the Java
					// object stored the string, it keeps it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
