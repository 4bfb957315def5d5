/*
 * Wraps a Java object that holds four strings: user language, product version, engine version and
 * VdfVersion. Each property's getter and setter invoke the matching Java getter or setter
 * virtually through the shared _members table. The static n_ methods work in the other direction:
 * when Java calls one of these methods on an object whose managed subclass overrides it, the
 * runtime asks the Get...Handler method named in the Register attribute for a delegate, and that
 * delegate forwards to the managed property. The public constructor builds a new Java instance
 * from four strings, while the protected constructor wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	[Register("com/dalrotia/mavapi/apc/network/UserInfo", DoNotGenerateAcw = true)]
	public class UserInfo : Java.Lang.Object
	{
		/// <summary>
		/// Shared lookup table for the Java class and its methods; every property, constructor and
		/// threshold member below resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/apc/network/UserInfo", typeof(UserInfo));

		/// <summary>
		/// Handler delegates are created on first request and then cached here, one for each getter
		/// and setter.
		/// </summary>
		static Delegate cb_getEngineVersion;
		static Delegate cb_setEngineVersion_Ljava_lang_String_;
		static Delegate cb_getProductVersion;
		static Delegate cb_setProductVersion_Ljava_lang_String_;
		static Delegate cb_getUserLanguage;
		static Delegate cb_setUserLanguage_Ljava_lang_String_;
		static Delegate cb_getVdfVersion;
		static Delegate cb_setVdfVersion_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI handle of the bound Java class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report the bound Java class and managed type, taken from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer controls whether this peer takes ownership of
		/// that reference.
		/// </summary>
		protected UserInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The argument order (language, product version, engine version, VdfVersion) must match
		/// the Java constructor's four string parameters.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UserInfo(string userLanguage, string productVersion, string engineVersion, string vdfVersion) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// A non-zero handle means a Java peer is already attached to this object, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString creates a JNI local reference that the finally block must release.
			IntPtr nativeUserLanguage = JNIEnv.NewString(userLanguage);
			IntPtr nativeProductVersion = JNIEnv.NewString(productVersion);
			IntPtr nativeEngineVersion = JNIEnv.NewString(engineVersion);
			IntPtr nativeVdfVersion = JNIEnv.NewString(vdfVersion);
			try
			{
				// The four arguments are stack-allocated in the same order as the signature's
				// parameters.
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(nativeUserLanguage);
				args[1] = new JniArgumentValue(nativeProductVersion);
				args[2] = new JniArgumentValue(nativeEngineVersion);
				args[3] = new JniArgumentValue(nativeVdfVersion);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// type instead of the base class.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// The handle must be set before FinishCreateInstance, because that call acts on
				// this; TransferLocalRef hands the local reference to the peer, which manages it
				// from then on.
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// The string references are released whether or not construction throws, because
				// local references are not freed until the native frame returns.
				JNIEnv.DeleteLocalRef(nativeUserLanguage);
				JNIEnv.DeleteLocalRef(nativeProductVersion);
				JNIEnv.DeleteLocalRef(nativeEngineVersion);
				JNIEnv.DeleteLocalRef(nativeVdfVersion);
			}
		}

		/// <summary>
		/// Runtime entry point named in the getter's Register attribute; it wraps
		/// n_GetEngineVersion in a delegate that JNI can call.
		/// </summary>
		static Delegate GetGetEngineVersionHandler()
		{
			if (cb_getEngineVersion == null)
				cb_getEngineVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEngineVersion));
			return cb_getEngineVersion;
		}

		/// <summary>
		/// Called from Java: finds the managed peer without taking ownership of the caller's
		/// reference and returns a new Java string built from the managed property.
		/// </summary>
		static IntPtr n_GetEngineVersion(IntPtr jnienv, IntPtr native__this)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.EngineVersion);
		}

		static Delegate GetSetEngineVersion_Ljava_lang_String_Handler()
		{
			if (cb_setEngineVersion_Ljava_lang_String_ == null)
				cb_setEngineVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEngineVersion_Ljava_lang_String_));
			return cb_setEngineVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: turns the Java string argument into a managed string and assigns it
		/// through the managed property, so a subclass override runs.
		/// </summary>
		static void n_SetEngineVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_engineVersion)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the Java caller.
			string engineVersion = JNIEnv.GetString(native_engineVersion, JniHandleOwnership.DoNotTransfer);
			self.EngineVersion = engineVersion;
		}

		/// <summary>
		/// The property is virtual so subclasses can override it, and the n_ handlers route Java
		/// calls to that override.
		/// </summary>
		public virtual unsafe string EngineVersion
		{
			[Register("getEngineVersion", "()Ljava/lang/String;", "GetGetEngineVersionHandler")]
			get
			{
				// Virtual invocation makes Java dispatch to any Java-side override; the call
				// returns a local reference.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEngineVersion.()Ljava/lang/String;", this, null);
				// TransferLocalRef releases the returned local reference once it has been copied
				// into a managed string.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setEngineVersion", "(Ljava/lang/String;)V", "GetSetEngineVersion_Ljava_lang_String_Handler")]
			set
			{
				// The value is converted to a Java string for the single argument and released in
				// finally even if the call throws.
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setEngineVersion.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// ProductVersion repeats the EngineVersion pattern: a cached handler delegate, a
		/// Java-facing n_ getter and setter, and a virtual property that calls through _members.
		/// </summary>
		static Delegate GetGetProductVersionHandler()
		{
			if (cb_getProductVersion == null)
				cb_getProductVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetProductVersion));
			return cb_getProductVersion;
		}

		static IntPtr n_GetProductVersion(IntPtr jnienv, IntPtr native__this)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.ProductVersion);
		}

		static Delegate GetSetProductVersion_Ljava_lang_String_Handler()
		{
			if (cb_setProductVersion_Ljava_lang_String_ == null)
				cb_setProductVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetProductVersion_Ljava_lang_String_));
			return cb_setProductVersion_Ljava_lang_String_;
		}

		static void n_SetProductVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_productVersion)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productVersion = JNIEnv.GetString(native_productVersion, JniHandleOwnership.DoNotTransfer);
			self.ProductVersion = productVersion;
		}

		/// <summary>
		/// The getter uses TransferLocalRef to free the Java result; the setter frees its argument
		/// reference in finally.
		/// </summary>
		public virtual unsafe string ProductVersion
		{
			[Register("getProductVersion", "()Ljava/lang/String;", "GetGetProductVersionHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getProductVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setProductVersion", "(Ljava/lang/String;)V", "GetSetProductVersion_Ljava_lang_String_Handler")]
			set
			{
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setProductVersion.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// UserLanguage uses the same handler, callback and property pattern, with its own cached
		/// delegates.
		/// </summary>
		static Delegate GetGetUserLanguageHandler()
		{
			if (cb_getUserLanguage == null)
				cb_getUserLanguage = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUserLanguage));
			return cb_getUserLanguage;
		}

		static IntPtr n_GetUserLanguage(IntPtr jnienv, IntPtr native__this)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.UserLanguage);
		}

		static Delegate GetSetUserLanguage_Ljava_lang_String_Handler()
		{
			if (cb_setUserLanguage_Ljava_lang_String_ == null)
				cb_setUserLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetUserLanguage_Ljava_lang_String_));
			return cb_setUserLanguage_Ljava_lang_String_;
		}

		static void n_SetUserLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userLanguage)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userLanguage = JNIEnv.GetString(native_userLanguage, JniHandleOwnership.DoNotTransfer);
			self.UserLanguage = userLanguage;
		}

		/// <summary>
		/// Java-side getUserLanguage and setUserLanguage are invoked virtually, so Java overrides
		/// are respected.
		/// </summary>
		public virtual unsafe string UserLanguage
		{
			[Register("getUserLanguage", "()Ljava/lang/String;", "GetGetUserLanguageHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserLanguage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setUserLanguage", "(Ljava/lang/String;)V", "GetSetUserLanguage_Ljava_lang_String_Handler")]
			set
			{
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setUserLanguage.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// VdfVersion is the fourth field and follows the same handler, callback and property
		/// pattern as the other three.
		/// </summary>
		static Delegate GetGetVdfVersionHandler()
		{
			if (cb_getVdfVersion == null)
				cb_getVdfVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVdfVersion));
			return cb_getVdfVersion;
		}

		static IntPtr n_GetVdfVersion(IntPtr jnienv, IntPtr native__this)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.VdfVersion);
		}

		static Delegate GetSetVdfVersion_Ljava_lang_String_Handler()
		{
			if (cb_setVdfVersion_Ljava_lang_String_ == null)
				cb_setVdfVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetVdfVersion_Ljava_lang_String_));
			return cb_setVdfVersion_Ljava_lang_String_;
		}

		static void n_SetVdfVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vdfVersion)
		{
			UserInfo self = Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string vdfVersion = JNIEnv.GetString(native_vdfVersion, JniHandleOwnership.DoNotTransfer);
			self.VdfVersion = vdfVersion;
		}

		/// <summary>
		/// Like the other properties, each access makes a JNI call; no value is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe string VdfVersion
		{
			[Register("getVdfVersion", "()Ljava/lang/String;", "GetGetVdfVersionHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getVdfVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setVdfVersion", "(Ljava/lang/String;)V", "GetSetVdfVersion_Ljava_lang_String_Handler")]
			set
			{
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setVdfVersion.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}
	}
}
