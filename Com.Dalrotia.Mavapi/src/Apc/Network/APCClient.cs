/*
 * Lets managed code use a Java client class by calling its static getInstance accessor and its
 * query method, and lets Java reach a managed override of Query. Calls from C# go through
 * _members, which finds the Java method by the name and JNI signature strings. Calls from Java
 * come in through a handler delegate that is built on first request and then reused. Query turns
 * its strings and package list into JNI local references, calls Java, wraps the returned list and
 * deletes those references in a finally block, so they are released even when the Java call
 * throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using Com.Dalrotia.Mavapi.Apc.DB;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	[Register ("com/dalrotia/mavapi/apc/network/APCClient", DoNotGenerateAcw = true)]
	public class APCClient : Java.Lang.Object
	{
		/// <summary>
		/// Keyed by the Java class path, so that string must match the Java side exactly; every
		/// member of this class looks up its Java class and methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/APCClient", typeof (APCClient));

		/// <summary>
		/// Stays null until the Query handler is first requested, then holds the delegate for later
		/// requests.
		/// </summary>
		static Delegate cb_query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;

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

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper now owns that handle.
		/// </summary>
		protected APCClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe APCClient Instance {
			[Register ("getInstance", "()Lcom/dalrotia/mavapi/apc/network/APCClient;", "GetGetInstanceHandler")]
			get {
				// getInstance takes no arguments, hence null; the returned local reference goes to
				// the wrapper with TransferLocalRef, which takes over releasing it.
				var result = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dalrotia/mavapi/apc/network/APCClient;", null);
				return Java.Lang.Object.GetObject<APCClient> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register attribute on Query names this method as a string, so renaming it breaks
		/// dispatch from Java to a managed override.
		/// </summary>
		static Delegate GetQuery_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == null)
				cb_query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_));
			return cb_query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Query. The incoming references belong
		/// to the Java caller, so each is read with DoNotTransfer. The result is handed back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Query_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_packages)
		{
			var client = Java.Lang.Object.GetObject<APCClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			var packages = JavaList<AntivirusPackageInfo>.FromJniHandle (native_packages, JniHandleOwnership.DoNotTransfer);
			return JavaList<AntivirusPackageInfo>.ToLocalJniHandle (client.Query (apiKey, userId, packages));
		}

		[Register ("query", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Ljava/util/List;", "GetQuery_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe IList<AntivirusPackageInfo> Query (string apiKey, string userId, IList<AntivirusPackageInfo> packages)
		{
			IntPtr nativeApiKey = JNIEnv.NewString (apiKey);
			IntPtr nativeUserId = JNIEnv.NewString (userId);
			IntPtr nativePackages = JavaList<AntivirusPackageInfo>.ToLocalJniHandle (packages);
			try {
				// The order String, String, List must match the signature string used on the call
				// below.
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeApiKey);
				args [1] = new JniArgumentValue (nativeUserId);
				args [2] = new JniArgumentValue (nativePackages);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("query.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Ljava/util/List;", this, args);
				// The list wrapper takes ownership of the returned local reference.
				return JavaList<AntivirusPackageInfo>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These three references were created by this method, so it deletes them here,
				// whether the call succeeds or fails.
				JNIEnv.DeleteLocalRef (nativeApiKey);
				JNIEnv.DeleteLocalRef (nativeUserId);
				JNIEnv.DeleteLocalRef (nativePackages);
			}
		}
	}
}
