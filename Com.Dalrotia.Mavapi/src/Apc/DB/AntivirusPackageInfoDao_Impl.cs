/*
 * Exposes a Java data-access object for package records to managed code. Each public member
 * marshals its managed arguments into JNI values, calls the Java method with the same name through
 * the shared _members peer table, and converts the result back. Calls from Java run the other way,
 * through the static n_ callbacks. The runtime gets each callback from the Get...Handler method
 * named in that member's Register attribute; the callback maps the receiver and arguments to
 * managed peers and calls the virtual managed member. Local JNI references made for arguments are
 * released in finally blocks once the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.DB
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1060:Move P/Invokes to a NativeMethods class", Justification = "Generated code.")]
	[Register ("com/dalrotia/mavapi/apc/db/AntivirusPackageInfoDao_Impl", DoNotGenerateAcw=true)]
	public class AntivirusPackageInfoDao_Impl : global::Java.Lang.Object, global::Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDao
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='getAll' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> All {
			// Ties this getter to Java getAll with signature ()Ljava/util/List; and names
			// GetGetAllHandler as the factory for the native callback used when Java calls it.
			[Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler")]
			get {
				// Calls getAll with no arguments and wraps the returned list handle as a managed
				// IList. TransferLocalRef gives the wrapper ownership of that local reference, so
				// no DeleteLocalRef follows.
				return global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAll.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAll. It stays null until GetGetAllHandler first runs.
		/// </summary>
		static Delegate cb_getAll;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate over n_GetAll on the first call only, then returns the stored
		/// instance on every later call.
		/// </summary>
		static Delegate GetGetAllHandler ()
		{
			if (cb_getAll == null)
				cb_getAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAll);
			return cb_getAll;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment and native__this is the Java
		/// receiver, which GetObject maps to its managed peer without taking ownership of the
		/// reference (DoNotTransfer).
		/// </summary>
		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list back into a new local JNI reference, which becomes the Java
			// return value.
			return global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.ToLocalJniHandle (__this.All);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.apc.db.AntivirusPackageInfo']]"
		[Register ("delete", "(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetDelete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler")]
		public virtual unsafe void Delete (global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo pkg)
		{
			// The lookup key is the Java method name, a dot, then its JNI signature; _members
			// resolves the Java method from it, so it must match the Register attribute exactly.
			const string __id = "delete.(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V";
			try {
				// One argument slot allocated on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null record reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// record's existing handle is passed, and nothing new is created, so the finally
				// block has nothing to release.
				__args [0] = new JniArgumentValue ((pkg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pkg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for delete, created lazily by the handler below.
		/// </summary>
		static Delegate cb_delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
#pragma warning disable 0169
		static Delegate GetDelete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler ()
		{
			if (cb_delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ == null)
				cb_delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_);
			return cb_delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
		}

		/// <summary>
		/// Java-to-managed path for delete. Both the receiver and the record argument are looked up
		/// as managed peers, and neither takes ownership of the references Java passed in.
		/// </summary>
		static void n_Delete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pkg = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> (native_pkg, JniHandleOwnership.DoNotTransfer);
			__this.Delete (pkg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='deleteByPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteByPackageName", "(Ljava/lang/String;)V", "GetDeleteByPackageName_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteByPackageName (string packageName)
		{
			const string __id = "deleteByPackageName.(Ljava/lang/String;)V";
			// The managed string becomes a new Java string whose local reference this method owns;
			// a null packageName gives a null reference.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs whether or not the Java call throws, so repeated calls do not pile up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteByPackageName.
		/// </summary>
		static Delegate cb_deleteByPackageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteByPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_deleteByPackageName_Ljava_lang_String_ == null)
				cb_deleteByPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteByPackageName_Ljava_lang_String_);
			return cb_deleteByPackageName_Ljava_lang_String_;
		}

		static void n_DeleteByPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string. DoNotTransfer leaves the reference with
			// the Java caller, so it is not freed here.
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.DeleteByPackageName (packageName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='getPackageInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPackageInfo", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;", "GetGetPackageInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo GetPackageInfo (string pkgName)
		{
			const string __id = "getPackageInfo.(Ljava/lang/String;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;";
			// Same argument pattern as DeleteByPackageName: a temporary Java string, released in
			// the finally block after the call.
			IntPtr native_pkgName = JNIEnv.NewString (pkgName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pkgName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned record is wrapped with TransferLocalRef, so the wrapper owns the
				// local reference; a zero handle from Java comes back as a null managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pkgName);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPackageInfo.
		/// </summary>
		static Delegate cb_getPackageInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPackageInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getPackageInfo_Ljava_lang_String_ == null)
				cb_getPackageInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPackageInfo_Ljava_lang_String_);
			return cb_getPackageInfo_Ljava_lang_String_;
		}

		static IntPtr n_GetPackageInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkgName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pkgName = JNIEnv.GetString (native_pkgName, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the record the managed lookup returned, or a
			// null reference if it returned null.
			return JNIEnv.ToLocalJniHandle (__this.GetPackageInfo (pkgName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.apc.db.AntivirusPackageInfo[]']]"
		[Register ("insert", "([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetInsert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler")]
		public virtual unsafe void Insert (params global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo[] packages)
		{
			const string __id = "insert.([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V";
			// NewArray builds a Java array that holds each record's handle. Because packages is a
			// params array, Insert(a, b) arrives here as a two-element array.
			IntPtr native_packages = JNIEnv.NewArray (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only for a non-null array. CopyArray writes the Java
				// array's elements back into packages, so if Java replaced element 1, the caller's
				// packages[1] now refers to that replacement.
				if (packages != null) {
					JNIEnv.CopyArray (native_packages, packages);
					JNIEnv.DeleteLocalRef (native_packages);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the array overload of insert.
		/// </summary>
		static Delegate cb_insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
#pragma warning disable 0169
		static Delegate GetInsert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler ()
		{
			if (cb_insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ == null)
				cb_insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_);
			return cb_insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
		}

		static void n_Insert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array becomes a managed array of peers. After the managed Insert runs, its
			// elements are copied back into the Java array, so any replacements made on the
			// managed side reach the Java caller.
			var packages = (global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo[]) JNIEnv.GetArray (native_packages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo));
			__this.Insert (packages);
			if (packages != null)
				JNIEnv.CopyArray (packages, native_packages);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalrotia.mavapi.apc.db.AntivirusPackageInfo&gt;']]"
		[Register ("insert", "(Ljava/util/List;)V", "GetInsert_Ljava_util_List_Handler")]
		public virtual unsafe void Insert (global::System.Collections.Generic.IList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> packages)
		{
			const string __id = "insert.(Ljava/util/List;)V";
			// The managed list becomes a new local reference to a Java list, which must be
			// released after the call.
			IntPtr native_packages = global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.ToLocalJniHandle (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packages);
			}
		}

		/// <summary>
		/// Cached callback delegate for the list overload of insert.
		/// </summary>
		static Delegate cb_insert_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetInsert_Ljava_util_List_Handler ()
		{
			if (cb_insert_Ljava_util_List_ == null)
				cb_insert_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Insert_Ljava_util_List_);
			return cb_insert_Ljava_util_List_;
		}

		static void n_Insert_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's list as a managed IList without taking ownership, then passes it to the
			// virtual list overload of Insert.
			var packages = global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.FromJniHandle (native_packages, JniHandleOwnership.DoNotTransfer);
			__this.Insert (packages);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.apc.db.AntivirusPackageInfo[]']]"
		[Register ("update", "([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetUpdate_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler")]
		public virtual unsafe void Update (params global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo[] packages)
		{
			const string __id = "update.([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V";
			// Same marshalling as the array overload of Insert: a Java array of record handles,
			// with elements copied back after the call.
			IntPtr native_packages = JNIEnv.NewArray (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Skipped when packages is null, because no array was built for it.
				if (packages != null) {
					JNIEnv.CopyArray (native_packages, packages);
					JNIEnv.DeleteLocalRef (native_packages);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the array overload of update.
		/// </summary>
		static Delegate cb_update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler ()
		{
			if (cb_update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ == null)
				cb_update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_);
			return cb_update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_;
		}

		static void n_Update_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The elements are copied back after the managed Update, so that changes to the array
			// reach Java.
			var packages = (global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo[]) JNIEnv.GetArray (native_packages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo));
			__this.Update (packages);
			if (packages != null)
				JNIEnv.CopyArray (packages, native_packages);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.db']/class[@name='AntivirusPackageInfoDao_Impl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalrotia.mavapi.apc.db.AntivirusPackageInfo&gt;']]"
		[Register ("update", "(Ljava/util/List;)V", "GetUpdate_Ljava_util_List_Handler")]
		public virtual unsafe void Update (global::System.Collections.Generic.IList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> packages)
		{
			const string __id = "update.(Ljava/util/List;)V";
			// The list reference is released in the finally block, as in the list overload of
			// Insert.
			IntPtr native_packages = global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.ToLocalJniHandle (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packages);
			}
		}

		/// <summary>
		/// Cached callback delegate for the list overload of update.
		/// </summary>
		static Delegate cb_update_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_List_Handler ()
		{
			if (cb_update_Ljava_util_List_ == null)
				cb_update_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_List_);
			return cb_update_Ljava_util_List_;
		}

		static void n_Update_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfoDao_Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packages = global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo>.FromJniHandle (native_packages, JniHandleOwnership.DoNotTransfer);
			__this.Update (packages);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class, taken from the peer table. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base wrapper this type's peer table, so calls it makes resolve against the
		/// Java class registered here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base wrapper, taken from the same peer
		/// table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that the peer table was built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer table that binds the Java class name to this managed type. Every call in the class
		/// goes through it, so the name must stay the same as in the Register attribute on the
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/dalrotia/mavapi/apc/db/AntivirusPackageInfoDao_Impl", typeof (AntivirusPackageInfoDao_Impl));

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected AntivirusPackageInfoDao_Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
