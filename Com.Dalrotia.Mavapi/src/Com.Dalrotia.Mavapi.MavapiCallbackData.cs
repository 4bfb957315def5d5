/*
 * Exposes a Java Parcelable class to managed code. It carries an error code, a file path and File,
 * a list of MavapiMalwareInfo objects and an untyped user object. The public constructors,
 * properties and methods forward through JNI to the matching Java member. Each Java member is
 * keyed by a name.signature string and resolved through the shared _members cache. The reverse
 * path runs through the static n_* methods: when a managed subclass overrides a member, the
 * runtime binds the delegate from the Get*Handler named in that member's Register attribute. Java
 * calls then reach the n_* method, which wraps the Java this and arguments and calls the managed
 * virtual member. Java strings created for a call are freed in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']"
	[global::Android.Runtime.Register("com/dalrotia/mavapi/MavapiCallbackData", DoNotGenerateAcw=true)]
	public class MavapiCallbackData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		
		/// <summary>
		/// Per-class JNI cache that resolves the Java class and its method IDs once and keeps them
		/// under the name.signature keys used in every __id below. Every call in this type goes
		/// through it. The new modifier hides the base class field of the same name.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dalrotia/mavapi/MavapiCallbackData", typeof (MavapiCallbackData));
		
		
		/// <summary>
		/// Returning this type's own cache makes the base Java.Lang.Object machinery dispatch
		/// against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Handle of the Java class this binding declares, taken from the same cache that serves
		/// class_ref.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Managed type the cache was built for. The InvokeVirtual* calls compare the instance's
		/// runtime type with it. An exact match uses ordinary virtual dispatch. A managed subclass
		/// gets a nonvirtual call into the Java implementation, so an override that calls base does
		/// not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Reads the Java static CREATOR field on every access and caches nothing. TransferLocalRef
		/// hands the returned local reference to the wrapper, which then releases it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Raw Java class handle, the same value ThresholdClass returns.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer tells the base class how
		/// to treat the incoming reference; for example, TransferLocalRef deletes the local
		/// reference once the wrapper holds its own.
		/// </summary>
		protected MavapiCallbackData (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/constructor[@name='MavapiCallbackData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MavapiCallbackData () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side built the object first and the runtime is
			// attaching this managed peer to it. Returning here keeps a second Java instance from
			// being made.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			const global::System.String __id = "()V";
			try {
				// Passing GetType() lets the runtime create the Java type that matches a managed
				// subclass. The call is split around SetHandle so this object owns the new
				// reference before FinishCreateInstance completes the Java constructor call.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The wrapper takes over the local reference from creation.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/constructor[@name='MavapiCallbackData' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe MavapiCallbackData (global::Android.OS.Parcel @in) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: an existing handle means the Java
			// object already exists.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null managed Parcel is passed to Java as a null reference (IntPtr.Zero); otherwise
			// the Parcel's existing handle is used without a new reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((@in == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			const global::System.String __id = "(Landroid/os/Parcel;)V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/constructor[@name='MavapiCallbackData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MavapiCallbackData (string path) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			// Creates a JNI local reference to a Java copy of path. The finally block deletes it
			// whether or not construction throws.
			global::System.IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_path);
			const global::System.String __id = "(Ljava/lang/String;)V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/constructor[@name='MavapiCallbackData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe MavapiCallbackData (string path, global::Java.Lang.Object userCallbackData) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			// Same string handling as the single-path constructor. Only native_path is freed
			// afterwards, because userCallbackData's handle stays owned by its wrapper.
			global::System.IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_path);
			// A null user object is sent as Java null; otherwise its existing handle is passed as
			// is.
			__args [1] = new global::Java.Interop.JniArgumentValue ((userCallbackData == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userCallbackData).Handle);
			const global::System.String __id = "(Ljava/lang/String;Ljava/lang/Object;)V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Delegate for Java-to-managed calls of getErrorCode, created on first request and then
		/// reused.
		/// </summary>
		static global::System.Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when registering
		/// native methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_GetErrorCode so a managed exception is not thrown straight across the JNI boundary.
		/// </summary>
		static global::System.Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}
		
		/// <summary>
		/// Entry point from Java. It finds or creates the managed peer for native__this with
		/// DoNotTransfer, since the JNI caller still owns that reference. It then reads the virtual
		/// ErrorCode, so a managed override answers Java's getErrorCode.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}
#pragma warning restore 0169
		
		static global::System.Delegate cb_setErrorCode_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetErrorCode_IHandler ()
		{
			if (cb_setErrorCode_I == null)
				cb_setErrorCode_I = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetErrorCode_I);
			return cb_setErrorCode_I;
		}
		
		/// <summary>
		/// Java-to-managed setErrorCode, routed through the virtual setter so an override sees the
		/// value.
		/// </summary>
		static void n_SetErrorCode_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ErrorCode = errorCode;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Both accessors go to Java's getErrorCode and setErrorCode. No copy of the value is kept
		/// on the managed side, so each read is a JNI call.
		/// </summary>
		public unsafe virtual int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='getErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const global::System.String __id = "getErrorCode.()I";
				try {
					// InvokeVirtualInt32Method chooses virtual or nonvirtual dispatch as described
					// at ThresholdType, then returns Java's int unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='setErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setErrorCode", "(I)V", "GetSetErrorCode_IHandler")]
			set {
				const global::System.String __id = "setErrorCode.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is passed by value to match the (I)V signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		static Delegate cb_getFile;
#pragma warning disable 0169
		static Delegate GetGetFileHandler ()
		{
			if (cb_getFile == null)
				cb_getFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFile);
			return cb_getFile;
		}
		
		static IntPtr n_GetFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed File into a new local reference returned to Java, which then
			// owns it.
			return JNIEnv.ToLocalJniHandle (__this.File);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Read-only binding: only getFile is bound here.
		/// </summary>
		public unsafe virtual global::Java.IO.File File {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='getFile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFile", "()Ljava/io/File;", "GetGetFileHandler")]
			get {
				const global::System.String __id = "getFile.()Ljava/io/File;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper release the local reference the call
					// returned.
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate cb_getFilePath;
#pragma warning disable 0169
		static Delegate GetGetFilePathHandler ()
		{
			if (cb_getFilePath == null)
				cb_getFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilePath);
			return cb_getFilePath;
		}
		
		static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string local reference from the managed value for the Java caller
			// to own.
			return JNIEnv.NewString (__this.FilePath);
		}
#pragma warning restore 0169
		
		static Delegate cb_setFilePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_setFilePath_Ljava_lang_String_ == null)
				cb_setFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilePath_Ljava_lang_String_);
			return cb_setFilePath_Ljava_lang_String_;
		}
		
		static void n_SetFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without deleting native_path, which belongs to the JNI
			// caller.
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.FilePath = path;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Each get and set crosses JNI and copies the string in the needed direction, so managed
		/// and Java strings never share storage.
		/// </summary>
		public unsafe virtual string FilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='getFilePath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
			get {
				const global::System.String __id = "getFilePath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the characters into a managed string. With TransferLocalRef
					// it also deletes the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='setFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setFilePath", "(Ljava/lang/String;)V", "GetSetFilePath_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setFilePath.(Ljava/lang/String;)V";
				// Java copy of value for the call, deleted in the finally block even if the call
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static Delegate cb_getMalwareInfos;
#pragma warning disable 0169
		static Delegate GetGetMalwareInfosHandler ()
		{
			if (cb_getMalwareInfos == null)
				cb_getMalwareInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMalwareInfos);
			return cb_getMalwareInfos;
		}
		
		static IntPtr n_GetMalwareInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a Java list reference handed back to the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.MavapiMalwareInfo>.ToLocalJniHandle (__this.MalwareInfos);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Only a getter is bound, and its signature declares a java.util.ArrayList return.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Dalrotia.Mavapi.MavapiMalwareInfo> MalwareInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='getMalwareInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMalwareInfos", "()Ljava/util/ArrayList;", "GetGetMalwareInfosHandler")]
			get {
				const global::System.String __id = "getMalwareInfos.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle presents the returned Java list as an IList of
					// MavapiMalwareInfo wrappers and takes over the local reference.
					return global::Android.Runtime.JavaList<global::Com.Dalrotia.Mavapi.MavapiMalwareInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate cb_getUserCallbackData;
#pragma warning disable 0169
		static Delegate GetGetUserCallbackDataHandler ()
		{
			if (cb_getUserCallbackData == null)
				cb_getUserCallbackData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserCallbackData);
			return cb_getUserCallbackData;
		}
		
		static IntPtr n_GetUserCallbackData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the user object to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UserCallbackData);
		}
#pragma warning restore 0169
		
		static Delegate cb_setUserCallbackData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetUserCallbackData_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserCallbackData_Ljava_lang_Object_ == null)
				cb_setUserCallbackData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserCallbackData_Ljava_lang_Object_);
			return cb_setUserCallbackData_Ljava_lang_Object_;
		}
		
		static void n_SetUserCallbackData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming object without taking ownership of native_data; a Java null
			// becomes a managed null.
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.UserCallbackData = data;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Untyped Java.Lang.Object exchanged with Java. The two-argument constructor supplies an
		/// initial value through the Java constructor.
		/// </summary>
		public unsafe virtual global::Java.Lang.Object UserCallbackData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='getUserCallbackData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserCallbackData", "()Ljava/lang/Object;", "GetGetUserCallbackDataHandler")]
			get {
				const global::System.String __id = "getUserCallbackData.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='setUserCallbackData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("setUserCallbackData", "(Ljava/lang/Object;)V", "GetSetUserCallbackData_Ljava_lang_Object_Handler")]
			set {
				const global::System.String __id = "setUserCallbackData.(Ljava/lang/Object;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null value is sent as Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		static Delegate cb_addMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_;
#pragma warning disable 0169
		static Delegate GetAddMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_Handler ()
		{
			if (cb_addMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_ == null)
				cb_addMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_);
			return cb_addMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_;
		}
		
		/// <summary>
		/// Wraps both references without taking ownership, then forwards to the virtual
		/// AddMalwareInfo so a managed override receives Java's call.
		/// </summary>
		static void n_AddMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_malwareInfo)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.MavapiMalwareInfo malwareInfo = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiMalwareInfo> (native_malwareInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddMalwareInfo (malwareInfo);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='addMalwareInfo' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.MavapiMalwareInfo']]"
		[global::Android.Runtime.Register ("addMalwareInfo", "(Lcom/dalrotia/mavapi/MavapiMalwareInfo;)V", "GetAddMalwareInfo_Lcom_dalrotia_mavapi_MavapiMalwareInfo_Handler")]
		public unsafe virtual void AddMalwareInfo (global::Com.Dalrotia.Mavapi.MavapiMalwareInfo malwareInfo)
		{
			const global::System.String __id = "addMalwareInfo.(Lcom/dalrotia/mavapi/MavapiMalwareInfo;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null malwareInfo is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((malwareInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) malwareInfo).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}
		
		/// <summary>
		/// Lets Java's Parcelable code reach a managed override of DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			// Part of the IParcelable contract; the int comes straight from Java's
			// describeContents.
			const global::System.String __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		static Delegate cb_resetObject;
#pragma warning disable 0169
		static Delegate GetResetObjectHandler ()
		{
			if (cb_resetObject == null)
				cb_resetObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetObject);
			return cb_resetObject;
		}
		
		/// <summary>
		/// Java-to-managed resetObject, forwarded to the virtual ResetObject.
		/// </summary>
		static void n_ResetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetObject ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='resetObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetObject", "()V", "GetResetObjectHandler")]
		public unsafe virtual void ResetObject ()
		{
			// Forwards to Java's resetObject with no arguments. What it clears is decided on the
			// Java side.
			const global::System.String __id = "resetObject.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}
		
		/// <summary>
		/// The int flags from Java are cast straight to ParcelableWriteFlags, so any bits set by
		/// Java are kept as they are.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Dalrotia.Mavapi.MavapiCallbackData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiCallbackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// dest is wrapped without ownership, and the Parcel stays owned by the caller.
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiCallbackData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='android.os.Parcelable.WriteFlags']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const global::System.String __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((dest == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			// The generated enum is narrowed back to its int value to match the
			// (Landroid/os/Parcel;I)V signature.
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
	}
}
