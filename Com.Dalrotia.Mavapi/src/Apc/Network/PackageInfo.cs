/*
 * Wraps the Java class com/dalrotia/mavapi/apc/network/PackageInfo so that .NET code can create it
 * and read or write its eleven values through JNI. Five of the values are strings and six are
 * java.lang.Integer objects. The constructor and every property accessor call the matching Java
 * constructor or get/set method through the shared _members table, using a key made of the method
 * name and its JNI signature. The n_ static methods, with their lazily cached delegates, run the
 * other way: when Java calls one of these methods on an object whose managed type overrides the
 * property, they find the managed peer and forward the call. Strings are copied across the
 * boundary, while Integer values pass as references to the same Java objects.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	/// <summary>
	/// <para>Holds package related information. Used to transport package data between modules, also used together with PackageDbHandler.</para>
	/// </summary>
	/// <remarks>
	/// <para>Holds package related information. Used to transport package data between modules, also used together with PackageDbHandler.</para>
	/// </remarks>
	/// <since version="Added in API level 1" />
	/// <altmember cref="Com.Dalrotia.Mavapi.Apc.Network.PackageDbHandler" />
	[global::Android.Runtime.Register("com/dalrotia/mavapi/apc/network/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : global::Java.Lang.Object {
		/// <summary>
		/// <para>Initializes a new <c> PackageInfo </c> entity with the received arguments.</para>
		/// </summary>
		/// <remarks>
		/// <para>Initializes a new <c> PackageInfo </c> entity with the received arguments. </para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/constructor[@name='PackageInfo' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.Integer'] and parameter[8][@type='java.lang.Integer'] and parameter[9][@type='java.lang.Integer'] and parameter[10][@type='java.lang.Integer'] and parameter[11][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe PackageInfo (string packageName, string versionName, global::Java.Lang.Integer versionCode, string packageInstaller, string homeActivity, string launcherActivity, global::Java.Lang.Integer launcherIconPresent, global::Java.Lang.Integer deviceAdmin, global::Java.Lang.Integer systemApp, global::Java.Lang.Integer sdkMinversion, global::Java.Lang.Integer sdkTargetversion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero only when a Java object was bound to this instance before
			// this body ran, for example when Java created the object and the runtime built its
			// managed peer. Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString call creates a new JNI local reference that this constructor owns.
			// All five are released in the finally block below, whether creation succeeds or
			// throws, so none of them outlives the call.
			global::System.IntPtr native_packageName = JNIEnv.NewString (packageName);
			global::System.IntPtr native_versionName = JNIEnv.NewString (versionName);
			global::System.IntPtr native_packageInstaller = JNIEnv.NewString (packageInstaller);
			global::System.IntPtr native_homeActivity = JNIEnv.NewString (homeActivity);
			global::System.IntPtr native_launcherActivity = JNIEnv.NewString (launcherActivity);
			try {
				// The eleven slots live on the stack and must follow the parameter order of the
				// JNI signature exactly: two strings, one Integer, three strings, then five
				// Integers. A swapped slot would hand Java an object of the wrong type for that
				// position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_versionName);
				// Integer arguments pass the existing Java object's handle, with no new reference
				// created or deleted. A null Integer becomes a zero handle, which Java receives as
				// null.
				__args [2] = new JniArgumentValue ((versionCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) versionCode).Handle);
				__args [3] = new JniArgumentValue (native_packageInstaller);
				__args [4] = new JniArgumentValue (native_homeActivity);
				__args [5] = new JniArgumentValue (native_launcherActivity);
				// This slot and the four after it follow the same null-to-zero rule, in the order
				// launcherIconPresent, deviceAdmin, systemApp, sdkMinversion, sdkTargetversion,
				// matching the last five Integer entries of the signature.
				__args [6] = new JniArgumentValue ((launcherIconPresent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) launcherIconPresent).Handle);
				__args [7] = new JniArgumentValue ((deviceAdmin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceAdmin).Handle);
				__args [8] = new JniArgumentValue ((systemApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) systemApp).Handle);
				__args [9] = new JniArgumentValue ((sdkMinversion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkMinversion).Handle);
				__args [10] = new JniArgumentValue ((sdkTargetversion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkTargetversion).Handle);
				// This signature string must match the Register attribute above and the slot types
				// in __args, because it selects which Java constructor runs. Reading it: each
				// Ljava/lang/String; or Ljava/lang/Integer; is one parameter, and the trailing V
				// means a void return.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", GetType (), __args);
				// The handle is bound between the start and finish calls so that this managed
				// object is already the peer of the Java object when construction completes.
				// TransferLocalRef hands the returned local reference to this instance, which then
				// owns it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature and argument block as the start call. The instance
				// passed here is the one whose handle was just set.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Only the string references are deleted here, because NewString above created
				// them. The Integer handles still belong to their own wrapper objects, which keep
				// ownership.
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_versionName);
				JNIEnv.DeleteLocalRef (native_packageInstaller);
				JNIEnv.DeleteLocalRef (native_homeActivity);
				JNIEnv.DeleteLocalRef (native_launcherActivity);
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach n_GetDeviceAdmin. It stays null until the
		/// runtime first asks for this handler.
		/// </summary>
		static Delegate cb_getDeviceAdmin;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the DeviceAdmin getter. The
		/// runtime calls it when it binds native methods for a managed subclass; the null check
		/// builds the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDeviceAdminHandler ()
		{
			if (cb_getDeviceAdmin == null)
				cb_getDeviceAdmin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceAdmin);
			return cb_getDeviceAdmin;
		}

		/// <summary>
		/// Entry point when Java invokes getDeviceAdmin on an object whose managed type overrides
		/// DeviceAdmin. jnienv is the calling thread's JNI environment, and native__this is the
		/// Java object the call was made on.
		/// </summary>
		static IntPtr n_GetDeviceAdmin (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the Java caller. The
			// lookup finds the existing managed peer without taking over or deleting that
			// reference.
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the value.
			// ToLocalJniHandle returns a new local reference, which becomes the Java caller's to
			// manage.
			return JNIEnv.ToLocalJniHandle (__this.DeviceAdmin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback delegate in the same lazy way cb_getDeviceAdmin caches the
		/// getter's.
		/// </summary>
		static Delegate cb_setDeviceAdmin_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the DeviceAdmin setter. It is only needed when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetSetDeviceAdmin_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDeviceAdmin_Ljava_lang_Integer_ == null)
				cb_setDeviceAdmin_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceAdmin_Ljava_lang_Integer_);
			return cb_setDeviceAdmin_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Reverse path for setDeviceAdmin: Java passes its own object, its JNI environment and the
		/// Integer argument as raw handles.
		/// </summary>
		static void n_SetDeviceAdmin_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceAdmin)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is wrapped without taking its reference, since the Java caller
			// still owns it. The assignment then goes through the virtual property so that an
			// override runs.
			global::Java.Lang.Integer deviceAdmin = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_deviceAdmin, JniHandleOwnership.DoNotTransfer);
			__this.DeviceAdmin = deviceAdmin;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for DeviceAdmin.</para>
		/// </summary>
		/// <returns>
		/// <para>The deviceAdmin of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for DeviceAdmin.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getDeviceAdmin' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setDeviceAdmin' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer DeviceAdmin {
			// The JNI name and signature here must match the Java method exactly, or the method
			// cannot be found. The third argument names the handler method defined above.
			[Register ("getDeviceAdmin", "()Ljava/lang/Integer;", "GetGetDeviceAdminHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot, for example
				// getDeviceAdmin plus ()Ljava/lang/Integer;, meaning no parameters and an Integer
				// result. _members uses this key to look up the method ID and cache it.
				const string __id = "getDeviceAdmin.()Ljava/lang/Integer;";
				try {
					// The argument pointer is null because the getter takes no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned wrapper take over the local reference
					// from the call instead of leaving it open. A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Register ties this setter to setDeviceAdmin with signature (Ljava/lang/Integer;)V:
			// one Integer parameter and a void return.
			[Register ("setDeviceAdmin", "(Ljava/lang/Integer;)V", "GetSetDeviceAdmin_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setDeviceAdmin.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's own handle is passed, so no reference has to be released
					// afterwards. Assigning null sends Java a null Integer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// InvokeVirtualVoidMethod uses the same name-and-signature key scheme as the
					// getter, here with one argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the getHomeActivity callback, filled in on first request.
		/// </summary>
		static Delegate cb_getHomeActivity;
#pragma warning disable 0169
		/// <summary>
		/// The lazy check means the delegate is created at most once per cache fill, and then
		/// reused for every registration that asks for it.
		/// </summary>
		static Delegate GetGetHomeActivityHandler ()
		{
			if (cb_getHomeActivity == null)
				cb_getHomeActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHomeActivity);
			return cb_getHomeActivity;
		}

		/// <summary>
		/// Called from Java when a managed override of HomeActivity must answer getHomeActivity.
		/// </summary>
		static IntPtr n_GetHomeActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java String, and its local reference is
			// returned to the Java caller, which then owns it.
			return JNIEnv.NewString (__this.HomeActivity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setHomeActivity callback delegate, built lazily like the getter's.
		/// </summary>
		static Delegate cb_setHomeActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHomeActivity_Ljava_lang_String_Handler ()
		{
			if (cb_setHomeActivity_Ljava_lang_String_ == null)
				cb_setHomeActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHomeActivity_Ljava_lang_String_);
			return cb_setHomeActivity_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java String and stores it through the virtual property.
		/// </summary>
		static void n_SetHomeActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_homeActivity)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a .NET string. DoNotTransfer leaves the
			// argument reference with the Java caller.
			string homeActivity = JNIEnv.GetString (native_homeActivity, JniHandleOwnership.DoNotTransfer);
			__this.HomeActivity = homeActivity;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for HomeActivity.</para>
		/// </summary>
		/// <returns>
		/// <para>The Intent for current HomeActivity.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for HomeActivity.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getHomeActivity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setHomeActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string HomeActivity {
			// The getter returns a Java String, as the signature ()Ljava/lang/String; shows, and
			// that string is converted to a .NET string below.
			[Register ("getHomeActivity", "()Ljava/lang/String;", "GetGetHomeActivityHandler")]
			get {
				// Method-ID key for getHomeActivity, in the name.signature form that _members
				// expects.
				const string __id = "getHomeActivity.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString copies the returned Java String and then
					// deletes the local reference from the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Register binds this setter to setHomeActivity, which takes one String and returns
			// void.
			[Register ("setHomeActivity", "(Ljava/lang/String;)V", "GetSetHomeActivity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHomeActivity.(Ljava/lang/String;)V";
				// The local reference is created before the try, so the finally block below can
				// release it after the call, even if the Java setter throws.
				IntPtr native_homeActivity = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Unlike the Integer properties, a string argument is passed through the
					// temporary reference from NewString rather than through a wrapper's handle.
					__args [0] = new JniArgumentValue (native_homeActivity);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string reference, since Java holds its own reference
					// to the value if it keeps it.
					JNIEnv.DeleteLocalRef (native_homeActivity);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLauncherActivity callback.
		/// </summary>
		static Delegate cb_getLauncherActivity;
#pragma warning disable 0169
		static Delegate GetGetLauncherActivityHandler ()
		{
			if (cb_getLauncherActivity == null)
				cb_getLauncherActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLauncherActivity);
			return cb_getLauncherActivity;
		}

		/// <summary>
		/// Java-to-managed path for getLauncherActivity. It returns a new Java String copied from
		/// the managed property value.
		/// </summary>
		static IntPtr n_GetLauncherActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference passes to the Java caller.
			return JNIEnv.NewString (__this.LauncherActivity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setLauncherActivity callback.
		/// </summary>
		static Delegate cb_setLauncherActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLauncherActivity_Ljava_lang_String_Handler ()
		{
			if (cb_setLauncherActivity_Ljava_lang_String_ == null)
				cb_setLauncherActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLauncherActivity_Ljava_lang_String_);
			return cb_setLauncherActivity_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the String argument without taking its reference, then assigns it through the
		/// virtual property so an override sees it.
		/// </summary>
		static void n_SetLauncherActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_launcherActivity)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string launcherActivity = JNIEnv.GetString (native_launcherActivity, JniHandleOwnership.DoNotTransfer);
			__this.LauncherActivity = launcherActivity;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for LauncherActivity.</para>
		/// </summary>
		/// <returns>
		/// <para>The Intent for current LauncherActivity.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for LauncherActivity.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getLauncherActivity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setLauncherActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string LauncherActivity {
			[Register ("getLauncherActivity", "()Ljava/lang/String;", "GetGetLauncherActivityHandler")]
			get {
				// Key for the getLauncherActivity method ID. The signature part says the method
				// has no parameters and returns a String.
				const string __id = "getLauncherActivity.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is copied to a .NET string, and the call's local reference is
					// deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLauncherActivity", "(Ljava/lang/String;)V", "GetSetLauncherActivity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLauncherActivity.(Ljava/lang/String;)V";
				// A temporary Java String is created for the argument and released in the finally
				// block, matching the HomeActivity setter.
				IntPtr native_launcherActivity = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_launcherActivity);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary reference whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_launcherActivity);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLauncherIconPresent callback.
		/// </summary>
		static Delegate cb_getLauncherIconPresent;
#pragma warning disable 0169
		static Delegate GetGetLauncherIconPresentHandler ()
		{
			if (cb_getLauncherIconPresent == null)
				cb_getLauncherIconPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLauncherIconPresent);
			return cb_getLauncherIconPresent;
		}

		/// <summary>
		/// Java-to-managed path for getLauncherIconPresent.
		/// </summary>
		static IntPtr n_GetLauncherIconPresent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the Integer held by the managed property, and the
			// Java caller takes ownership of it.
			return JNIEnv.ToLocalJniHandle (__this.LauncherIconPresent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setLauncherIconPresent callback.
		/// </summary>
		static Delegate cb_setLauncherIconPresent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetLauncherIconPresent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLauncherIconPresent_Ljava_lang_Integer_ == null)
				cb_setLauncherIconPresent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLauncherIconPresent_Ljava_lang_Integer_);
			return cb_setLauncherIconPresent_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the Java Integer argument without taking its reference and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetLauncherIconPresent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_launcherIconPresent)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer launcherIconPresent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_launcherIconPresent, JniHandleOwnership.DoNotTransfer);
			__this.LauncherIconPresent = launcherIconPresent;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for LauncherIconPresent.</para>
		/// </summary>
		/// <returns>
		/// <para>The launcherIconPresent of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for LauncherIconPresent.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getLauncherIconPresent' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setLauncherIconPresent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer LauncherIconPresent {
			[Register ("getLauncherIconPresent", "()Ljava/lang/Integer;", "GetGetLauncherIconPresentHandler")]
			get {
				// Key for the getLauncherIconPresent method ID: no parameters, Integer result.
				const string __id = "getLauncherIconPresent.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference. A Java null becomes
					// null here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLauncherIconPresent", "(Ljava/lang/Integer;)V", "GetSetLauncherIconPresent_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setLauncherIconPresent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the value's existing handle, with zero standing for null, so nothing
					// needs releasing afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPackageInstaller callback.
		/// </summary>
		static Delegate cb_getPackageInstaller;
#pragma warning disable 0169
		static Delegate GetGetPackageInstallerHandler ()
		{
			if (cb_getPackageInstaller == null)
				cb_getPackageInstaller = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageInstaller);
			return cb_getPackageInstaller;
		}

		/// <summary>
		/// Java-to-managed path for getPackageInstaller, copying the managed string into a new Java
		/// String.
		/// </summary>
		static IntPtr n_GetPackageInstaller (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageInstaller);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setPackageInstaller callback.
		/// </summary>
		static Delegate cb_setPackageInstaller_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackageInstaller_Ljava_lang_String_Handler ()
		{
			if (cb_setPackageInstaller_Ljava_lang_String_ == null)
				cb_setPackageInstaller_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageInstaller_Ljava_lang_String_);
			return cb_setPackageInstaller_Ljava_lang_String_;
		}

		static void n_SetPackageInstaller_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageInstaller)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays with the caller, and only a .NET copy of the text is
			// kept.
			string packageInstaller = JNIEnv.GetString (native_packageInstaller, JniHandleOwnership.DoNotTransfer);
			__this.PackageInstaller = packageInstaller;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for PackageInstaller.</para>
		/// </summary>
		/// <returns>
		/// <para>The package name for current PackageInstaller.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for PackageInstaller.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getPackageInstaller' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setPackageInstaller' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string PackageInstaller {
			[Register ("getPackageInstaller", "()Ljava/lang/String;", "GetGetPackageInstallerHandler")]
			get {
				// Key for the getPackageInstaller method ID: no parameters, String result.
				const string __id = "getPackageInstaller.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned String is copied out and its local reference is deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPackageInstaller", "(Ljava/lang/String;)V", "GetSetPackageInstaller_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPackageInstaller.(Ljava/lang/String;)V";
				// This temporary reference is owned by the setter and deleted in its finally
				// block.
				IntPtr native_packageInstaller = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_packageInstaller);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after the setter call, on success and on
					// exception.
					JNIEnv.DeleteLocalRef (native_packageInstaller);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPackageName callback.
		/// </summary>
		static Delegate cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Java-to-managed path for getPackageName. It reads the virtual property and returns a new
		/// Java String.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setPackageName callback.
		/// </summary>
		static Delegate cb_setPackageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_setPackageName_Ljava_lang_String_ == null)
				cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
			return cb_setPackageName_Ljava_lang_String_;
		}

		static void n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java String without taking its reference and stores it through
			// the virtual property.
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.PackageName = packageName;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for PackageName.</para>
		/// </summary>
		/// <returns>
		/// <para>The package name for current PackageInfo.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for PackageName.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getPackageName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				// Key for the getPackageName method ID.
				const string __id = "getPackageName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The String result is copied, and the local reference from the call is
					// deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPackageName", "(Ljava/lang/String;)V", "GetSetPackageName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPackageName.(Ljava/lang/String;)V";
				// Creates the temporary Java String argument, which is released in finally after
				// the call.
				IntPtr native_packageName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_packageName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setter's temporary string reference.
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSdkMinversion callback.
		/// </summary>
		static Delegate cb_getSdkMinversion;
#pragma warning disable 0169
		static Delegate GetGetSdkMinversionHandler ()
		{
			if (cb_getSdkMinversion == null)
				cb_getSdkMinversion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkMinversion);
			return cb_getSdkMinversion;
		}

		/// <summary>
		/// Java-to-managed path for getSdkMinversion. It hands back a new local reference to the
		/// property's Integer.
		/// </summary>
		static IntPtr n_GetSdkMinversion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SdkMinversion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSdkMinversion callback.
		/// </summary>
		static Delegate cb_setSdkMinversion_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetSdkMinversion_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSdkMinversion_Ljava_lang_Integer_ == null)
				cb_setSdkMinversion_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSdkMinversion_Ljava_lang_Integer_);
			return cb_setSdkMinversion_Ljava_lang_Integer_;
		}

		static void n_SetSdkMinversion_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkMinversion)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is wrapped without taking the reference, which the Java caller
			// still owns.
			global::Java.Lang.Integer sdkMinversion = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_sdkMinversion, JniHandleOwnership.DoNotTransfer);
			__this.SdkMinversion = sdkMinversion;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for SdkMinversion.</para>
		/// </summary>
		/// <returns>
		/// <para>The poorestSysVersion of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for SdkMinversion.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getSdkMinversion' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setSdkMinversion' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer SdkMinversion {
			[Register ("getSdkMinversion", "()Ljava/lang/Integer;", "GetGetSdkMinversionHandler")]
			get {
				// Key for the getSdkMinversion method ID: no parameters, Integer result.
				const string __id = "getSdkMinversion.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result and takes over its local reference. A Java null becomes
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSdkMinversion", "(Ljava/lang/Integer;)V", "GetSetSdkMinversion_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setSdkMinversion.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle; otherwise the wrapper's handle is
					// passed unchanged.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSdkTargetversion callback.
		/// </summary>
		static Delegate cb_getSdkTargetversion;
#pragma warning disable 0169
		static Delegate GetGetSdkTargetversionHandler ()
		{
			if (cb_getSdkTargetversion == null)
				cb_getSdkTargetversion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkTargetversion);
			return cb_getSdkTargetversion;
		}

		/// <summary>
		/// Java-to-managed path for getSdkTargetversion.
		/// </summary>
		static IntPtr n_GetSdkTargetversion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller takes over.
			return JNIEnv.ToLocalJniHandle (__this.SdkTargetversion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSdkTargetversion callback.
		/// </summary>
		static Delegate cb_setSdkTargetversion_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetSdkTargetversion_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSdkTargetversion_Ljava_lang_Integer_ == null)
				cb_setSdkTargetversion_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSdkTargetversion_Ljava_lang_Integer_);
			return cb_setSdkTargetversion_Ljava_lang_Integer_;
		}

		static void n_SetSdkTargetversion_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkTargetversion)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Integer without taking ownership, then assigns it through the
			// virtual property.
			global::Java.Lang.Integer sdkTargetversion = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_sdkTargetversion, JniHandleOwnership.DoNotTransfer);
			__this.SdkTargetversion = sdkTargetversion;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for SdkTargetversion.</para>
		/// </summary>
		/// <returns>
		/// <para>The maxSysVersion of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for SdkTargetversion.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getSdkTargetversion' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setSdkTargetversion' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer SdkTargetversion {
			[Register ("getSdkTargetversion", "()Ljava/lang/Integer;", "GetGetSdkTargetversionHandler")]
			get {
				// Key for the getSdkTargetversion method ID.
				const string __id = "getSdkTargetversion.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference passes to the Integer wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSdkTargetversion", "(Ljava/lang/Integer;)V", "GetSetSdkTargetversion_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setSdkTargetversion.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Integer handle directly, with zero for null, as the other Integer
					// setters do.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSystemApp callback.
		/// </summary>
		static Delegate cb_getSystemApp;
#pragma warning disable 0169
		static Delegate GetGetSystemAppHandler ()
		{
			if (cb_getSystemApp == null)
				cb_getSystemApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemApp);
			return cb_getSystemApp;
		}

		/// <summary>
		/// Java-to-managed path for getSystemApp. The managed peer is found without taking over the
		/// caller's reference.
		/// </summary>
		static IntPtr n_GetSystemApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer from the property goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SystemApp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSystemApp callback.
		/// </summary>
		static Delegate cb_setSystemApp_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetSystemApp_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSystemApp_Ljava_lang_Integer_ == null)
				cb_setSystemApp_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSystemApp_Ljava_lang_Integer_);
			return cb_setSystemApp_Ljava_lang_Integer_;
		}

		static void n_SetSystemApp_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemApp)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is wrapped with DoNotTransfer, so its reference stays with the
			// Java caller.
			global::Java.Lang.Integer systemApp = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_systemApp, JniHandleOwnership.DoNotTransfer);
			__this.SystemApp = systemApp;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for SystemApp.</para>
		/// </summary>
		/// <returns>
		/// <para>The systemApp of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for SystemApp.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getSystemApp' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setSystemApp' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer SystemApp {
			[Register ("getSystemApp", "()Ljava/lang/Integer;", "GetGetSystemAppHandler")]
			get {
				// Key for the getSystemApp method ID: no parameters, Integer result.
				const string __id = "getSystemApp.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned reference. A Java null yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSystemApp", "(Ljava/lang/Integer;)V", "GetSetSystemApp_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setSystemApp.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the value's handle as is, and null becomes a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getVersionCode callback.
		/// </summary>
		static Delegate cb_getVersionCode;
#pragma warning disable 0169
		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionCode);
			return cb_getVersionCode;
		}

		/// <summary>
		/// Java-to-managed path for getVersionCode.
		/// </summary>
		static IntPtr n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the property's Integer, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.VersionCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setVersionCode callback.
		/// </summary>
		static Delegate cb_setVersionCode_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetVersionCode_Ljava_lang_Integer_Handler ()
		{
			if (cb_setVersionCode_Ljava_lang_Integer_ == null)
				cb_setVersionCode_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionCode_Ljava_lang_Integer_);
			return cb_setVersionCode_Ljava_lang_Integer_;
		}

		static void n_SetVersionCode_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionCode)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Integer argument without taking its reference before assigning it.
			global::Java.Lang.Integer versionCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_versionCode, JniHandleOwnership.DoNotTransfer);
			__this.VersionCode = versionCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for VersionCode.</para>
		/// </summary>
		/// <returns>
		/// <para>The versionCode of this PackageInfo object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for VersionCode.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getVersionCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setVersionCode' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer VersionCode {
			[Register ("getVersionCode", "()Ljava/lang/Integer;", "GetGetVersionCodeHandler")]
			get {
				// Key for the getVersionCode method ID.
				const string __id = "getVersionCode.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference as an Integer wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVersionCode", "(Ljava/lang/Integer;)V", "GetSetVersionCode_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setVersionCode.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle, with zero for null. No temporary reference is
					// created here, so none is released below.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getVersionName callback.
		/// </summary>
		static Delegate cb_getVersionName;
#pragma warning disable 0169
		static Delegate GetGetVersionNameHandler ()
		{
			if (cb_getVersionName == null)
				cb_getVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionName);
			return cb_getVersionName;
		}

		/// <summary>
		/// Java-to-managed path for getVersionName, returning a new Java String copied from the
		/// managed value.
		/// </summary>
		static IntPtr n_GetVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VersionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setVersionName callback.
		/// </summary>
		static Delegate cb_setVersionName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersionName_Ljava_lang_String_Handler ()
		{
			if (cb_setVersionName_Ljava_lang_String_ == null)
				cb_setVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionName_Ljava_lang_String_);
			return cb_setVersionName_Ljava_lang_String_;
		}

		static void n_SetVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionName)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java String and leaves its reference with the caller.
			string versionName = JNIEnv.GetString (native_versionName, JniHandleOwnership.DoNotTransfer);
			__this.VersionName = versionName;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Getter method for VersionName.</para>
		/// </summary>
		/// <returns>
		/// <para>The version name for current PackageInfo.</para>
		/// </returns>
		/// <remarks>
		/// <para>Getter method for VersionName.</para>
		/// </remarks>
		/// <since version="Added in API level 1" />
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='getVersionName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageInfo']/method[@name='setVersionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string VersionName {
			[Register ("getVersionName", "()Ljava/lang/String;", "GetGetVersionNameHandler")]
			get {
				// Key for the getVersionName method ID: no parameters, String result.
				const string __id = "getVersionName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned String and deletes the call's local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVersionName", "(Ljava/lang/String;)V", "GetSetVersionName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVersionName.(Ljava/lang/String;)V";
				// Temporary Java String for the argument, owned by this setter until the finally
				// block.
				IntPtr native_versionName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_versionName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference after the call, whether it succeeded or
					// threw.
					JNIEnv.DeleteLocalRef (native_versionName);
				}
			}
		}

		/// <summary>
		/// Binds this type to the JNI class name. Every __id key above is resolved through this
		/// table, which caches method IDs after their first lookup. The new modifier hides the base
		/// class's table, so these lookups target this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/PackageInfo", typeof (PackageInfo));
		/// <summary>
		/// Exposes the JNI class handle held by the same member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base class's machinery use this class's lookup table
		/// instead of the one for java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this Java class with the object's actual type when choosing between
		/// a virtual and a non-virtual Java call for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It is used for the same comparison when the
		/// managed type is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the results
		/// wrapped through GetObject above. transfer states whether this instance takes over the
		/// given reference.
		/// </summary>
		protected PackageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
