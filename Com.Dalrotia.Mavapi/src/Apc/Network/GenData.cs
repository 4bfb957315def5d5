/*
 * Wraps a Java object with six read/write properties (a list of certificate hash strings, a
 * DexSize Long, and DeviceInfo, PackageInfo, ParentApk and UserInfo objects) so managed code can
 * read and change it through JNI. Each property getter or setter looks up the matching Java getX
 * or setX method in the shared static _members table by a name-plus-signature key and invokes it,
 * converting between JNI handles and managed wrappers. For every Java method there is also a
 * cached static delegate, a handler method named in the Register attribute, and an n_ callback.
 * When Java calls the method on an object backed by a managed subclass, the callback finds the
 * managed instance and runs the property, so overrides written in C# take effect.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/apc/network/GenData", DoNotGenerateAcw=true)]
	public class GenData : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance: ties this type to its Java class name and caches the JNI
		/// method lookups that the __id strings below key into.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/GenData", typeof (GenData));

		/// <summary>
		/// Raw JNI class handle, read from the same peer type as ThresholdClass, so both always
		/// refer to one Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base-class invocation helpers resolve methods
		/// against this Java class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether an instance is exactly this
		/// type or a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer decides whether the new
		/// wrapper takes over the handle or leaves it to the caller.
		/// </summary>
		protected GenData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, then holds the delegate for
		/// reuse.
		/// </summary>
		static Delegate cb_getCertificateHash;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method is the third Register argument on the getter, which is how the
		/// runtime finds it when binding the native callback.
		/// </summary>
		static Delegate GetGetCertificateHashHandler ()
		{
			// Built only on the first request; later calls return the same delegate instead of
			// wrapping n_GetCertificateHash again.
			if (cb_getCertificateHash == null)
				cb_getCertificateHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateHash);
			return cb_getCertificateHash;
		}

		/// <summary>
		/// Entry point used when Java calls getCertificateHash: native__this is resolved to its
		/// managed wrapper, and the property getter does the work.
		/// </summary>
		static IntPtr n_GetCertificateHash (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be freed
			// by the wrapper.
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list has to go back to Java as a JNI handle, so it is converted to a
			// local reference that becomes the method's return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CertificateHash);
		}
#pragma warning restore 0169

		static Delegate cb_setCertificateHash_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern as the getter handler, but the delegate takes a third
		/// IntPtr for the list argument and returns nothing.
		/// </summary>
		static Delegate GetSetCertificateHash_Ljava_util_List_Handler ()
		{
			if (cb_setCertificateHash_Ljava_util_List_ == null)
				cb_setCertificateHash_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCertificateHash_Ljava_util_List_);
			return cb_setCertificateHash_Ljava_util_List_;
		}

		static void n_SetCertificateHash_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateHash)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership, since the argument reference
			// belongs to the calling Java frame.
			global::System.Collections.Generic.IList<string> certificateHash = global::Android.Runtime.JavaList<string>.FromJniHandle (native_certificateHash, JniHandleOwnership.DoNotTransfer);
			__this.CertificateHash = certificateHash;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getCertificateHash' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> CertificateHash
		{
			// Binds this getter to the Java method with JNI descriptor ()Ljava/util/List; and
			// names the handler that supplies its callback.
			[Register ("getCertificateHash", "()Ljava/util/List;", "GetGetCertificateHashHandler")]
			get {
				// The key is method name, a dot, then the JNI signature; it must match the Java
				// method exactly or the lookup fails at run time.
				const string __id = "getCertificateHash.()Ljava/util/List;";
			
				// No arguments are needed, so null is passed; the result is a local reference to
				// whatever the Java getter returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference and release it,
				// so repeated reads do not fill the JNI local reference table.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCertificateHash", "(Ljava/util/List;)V", "GetSetCertificateHash_Ljava_util_List_Handler")]
			set {
				const string __id = "setCertificateHash.(Ljava/util/List;)V";
				// Unlike the object setters below, a list needs a fresh local reference, and that
				// reference is owned here.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				// The try/finally ensures the local reference is released even when the Java
				// setter throws.
				try {
					// A one-element argument block on the stack is enough for the single list
					// parameter; this is why the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting here balances the reference made by ToLocalJniHandle; skipping it
					// would leak one local reference per call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the DeviceInfo wrapper to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetSetDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_Handler ()
		{
			if (cb_setDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_ == null)
				cb_setDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_);
			return cb_setDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_;
		}

		static void n_SetDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfo)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming DeviceInfo reference is wrapped without ownership before being handed
			// to the managed setter.
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo deviceInfo = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (native_deviceInfo, JniHandleOwnership.DoNotTransfer);
			__this.DeviceInfo = deviceInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getDeviceInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo DeviceInfo
		{
			// Ties the getter to Java getDeviceInfo, whose descriptor names the DeviceInfo class
			// as the return type.
			[Register ("getDeviceInfo", "()Lcom/dalrotia/mavapi/apc/network/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				const string __id = "getDeviceInfo.()Lcom/dalrotia/mavapi/apc/network/DeviceInfo;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null result from Java yields a null managed value; a non-null one is wrapped
				// and the local reference handed over to it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceInfo", "(Lcom/dalrotia/mavapi/apc/network/DeviceInfo;)V", "GetSetDeviceInfo_Lcom_dalrotia_mavapi_apc_network_DeviceInfo_Handler")]
			set {
				const string __id = "setDeviceInfo.(Lcom/dalrotia/mavapi/apc/network/DeviceInfo;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing handle is passed as is, so no new reference is made and nothing
				// needs deleting afterwards; a null value becomes IntPtr.Zero, which Java receives
				// as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Invoking a void method, so there is no result reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDexSize;
#pragma warning disable 0169
		static Delegate GetGetDexSizeHandler ()
		{
			if (cb_getDexSize == null)
				cb_getDexSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDexSize);
			return cb_getDexSize;
		}

		static IntPtr n_GetDexSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DexSize is a boxed java.lang.Long rather than a primitive long, so it travels as an
			// object handle and can be null.
			return JNIEnv.ToLocalJniHandle (__this.DexSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Set-side delegate for the Long overload; the field name encodes the JNI parameter type,
		/// matching the handler name in the Register attribute.
		/// </summary>
		static Delegate cb_setDexSize_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetDexSize_Ljava_lang_Long_Handler ()
		{
			if (cb_setDexSize_Ljava_lang_Long_ == null)
				cb_setDexSize_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDexSize_Ljava_lang_Long_);
			return cb_setDexSize_Ljava_lang_Long_;
		}

		static void n_SetDexSize_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dexSize)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a java.lang.Long object handle and is wrapped as a managed
			// Long, not unboxed to a number.
			global::Java.Lang.Long dexSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_dexSize, JniHandleOwnership.DoNotTransfer);
			__this.DexSize = dexSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getDexSize' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long DexSize
		{
			// The descriptor ()Ljava/lang/Long; means Java returns an object, which is why the
			// getter returns a Long wrapper rather than a long.
			[Register ("getDexSize", "()Ljava/lang/Long;", "GetGetDexSizeHandler")]
			get {
				const string __id = "getDexSize.()Ljava/lang/Long;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Callers must handle a null Long when the Java field is unset; the value is read
				// from the wrapper, for example with LongValue().
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDexSize", "(Ljava/lang/Long;)V", "GetSetDexSize_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDexSize.(Ljava/lang/Long;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with DeviceInfo, the value is cast to Java.Lang.Object to read its Handle,
				// and null passes through as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPackageInfo;
#pragma warning disable 0169
		static Delegate GetGetPackageInfoHandler ()
		{
			if (cb_getPackageInfo == null)
				cb_getPackageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageInfo);
			return cb_getPackageInfo;
		}

		static IntPtr n_GetPackageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed PackageInfo into a local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.PackageInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_;
#pragma warning disable 0169
		static Delegate GetSetPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_Handler ()
		{
			if (cb_setPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_ == null)
				cb_setPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_);
			return cb_setPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_;
		}

		static void n_SetPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageInfo)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PackageInfo argument without taking its reference away from the Java
			// caller.
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo packageInfo = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (native_packageInfo, JniHandleOwnership.DoNotTransfer);
			__this.PackageInfo = packageInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getPackageInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo PackageInfo
		{
			// Binds the getter to Java getPackageInfo returning the PackageInfo class in this
			// package, not the Android framework type of the same simple name.
			[Register ("getPackageInfo", "()Lcom/dalrotia/mavapi/apc/network/PackageInfo;", "GetGetPackageInfoHandler")]
			get {
				const string __id = "getPackageInfo.()Lcom/dalrotia/mavapi/apc/network/PackageInfo;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference moves to the new wrapper, as in the
				// other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPackageInfo", "(Lcom/dalrotia/mavapi/apc/network/PackageInfo;)V", "GetSetPackageInfo_Lcom_dalrotia_mavapi_apc_network_PackageInfo_Handler")]
			set {
				const string __id = "setPackageInfo.(Lcom/dalrotia/mavapi/apc/network/PackageInfo;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Here Handle is read on the value directly without a cast; the effect is the same
				// handle-or-zero argument.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getParentApk;
#pragma warning disable 0169
		static Delegate GetGetParentApkHandler ()
		{
			if (cb_getParentApk == null)
				cb_getParentApk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentApk);
			return cb_getParentApk;
		}

		static IntPtr n_GetParentApk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call to getParentApk is answered with a local reference to the managed
			// property's result.
			return JNIEnv.ToLocalJniHandle (__this.ParentApk);
		}
#pragma warning restore 0169

		static Delegate cb_setParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_;
#pragma warning disable 0169
		static Delegate GetSetParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_Handler ()
		{
			if (cb_setParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_ == null)
				cb_setParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_);
			return cb_setParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_;
		}

		static void n_SetParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentApk)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ParentApk argument is looked up as a non-owning wrapper before the managed
			// setter sees it.
			global::Com.Dalrotia.Mavapi.Apc.Network.ParentApk parentApk = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.ParentApk> (native_parentApk, JniHandleOwnership.DoNotTransfer);
			__this.ParentApk = parentApk;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getParentApk' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.Network.ParentApk ParentApk
		{
			// Descriptor and handler name must stay in step with the method names above, or the
			// runtime cannot bind the callback.
			[Register ("getParentApk", "()Lcom/dalrotia/mavapi/apc/network/ParentApk;", "GetGetParentApkHandler")]
			get {
				const string __id = "getParentApk.()Lcom/dalrotia/mavapi/apc/network/ParentApk;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned ParentApk and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.ParentApk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setParentApk", "(Lcom/dalrotia/mavapi/apc/network/ParentApk;)V", "GetSetParentApk_Lcom_dalrotia_mavapi_apc_network_ParentApk_Handler")]
			set {
				const string __id = "setParentApk.(Lcom/dalrotia/mavapi/apc/network/ParentApk;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the current handle or IntPtr.Zero for null; the Java setter receives the
				// same object, not a converted one.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getUserInfo;
#pragma warning disable 0169
		static Delegate GetGetUserInfoHandler ()
		{
			if (cb_getUserInfo == null)
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserInfo);
			return cb_getUserInfo;
		}

		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers a Java call to getUserInfo with a local reference built from the managed
			// property.
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_;
#pragma warning disable 0169
		static Delegate GetSetUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_Handler ()
		{
			if (cb_setUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_ == null)
				cb_setUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_);
			return cb_setUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_;
		}

		static void n_SetUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userInfo)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.GenData __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.GenData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the UserInfo argument without ownership and forwards it to the managed
			// property.
			global::Com.Dalrotia.Mavapi.Apc.Network.UserInfo userInfo = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			__this.UserInfo = userInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='GenData']/method[@name='getUserInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.Network.UserInfo UserInfo
		{
			// Binds the getter to Java getUserInfo returning the UserInfo class from this package.
			[Register ("getUserInfo", "()Lcom/dalrotia/mavapi/apc/network/UserInfo;", "GetGetUserInfoHandler")]
			get {
				const string __id = "getUserInfo.()Lcom/dalrotia/mavapi/apc/network/UserInfo;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership hand-over as the other object getters; a null Java result gives a
				// null UserInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserInfo", "(Lcom/dalrotia/mavapi/apc/network/UserInfo;)V", "GetSetUserInfo_Lcom_dalrotia_mavapi_apc_network_UserInfo_Handler")]
			set {
				const string __id = "setUserInfo.(Lcom/dalrotia/mavapi/apc/network/UserInfo;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero; otherwise the wrapper's existing handle is passed with
				// no extra reference to clean up.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
