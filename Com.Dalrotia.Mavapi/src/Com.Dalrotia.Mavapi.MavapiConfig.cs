/*
 * Exposes the Java class com/dalrotia/mavapi/MavapiConfig to managed code. Each property and
 * method forwards to the Java method with the same JNI name and signature through the shared
 * _members table, converting strings, string arrays, booleans and ints into JNI values and back.
 * Calls also run from Java to managed code: each Register attribute names a handler getter that
 * builds and caches a delegate to a static n_ method, which finds the managed peer and calls its
 * virtual member, so managed subclass overrides are reached. A Java peer is either created by the
 * Context constructor or wrapped from an existing reference by the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']"
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/MavapiConfig", DoNotGenerateAcw=true)]
	public class MavapiConfig : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle for com/dalrotia/mavapi/MavapiConfig, read from _members on every
		/// access. 'new' hides the inherited member of the same name, so code in this assembly that
		/// asks this class gets this Java class and not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every InstanceMethods call in this class goes through this one static members object,
		/// and method lookups are keyed by the __id strings built in each member.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this wrapper binds, read from _members so it always matches the JNI class
		/// name given there.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the MavapiConfig type passed to XAPeerMembers at
		/// the bottom of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class how to treat javaReference, for example whether it must release a local reference
		/// it was handed.
		/// </summary>
		protected MavapiConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The following are fields from: com.dalrotia.mavapi.MavapiConfig

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/field[@name='LIBRARY_ANTIVIRUS_NAME']"
		[Register ("LIBRARY_ANTIVIRUS_NAME")]
		public const string LibraryAntivirusName = "antivirus";

		/// <summary>
		/// Cache for the Java-to-managed delegate behind getBackupPath. It stays null until
		/// GetGetBackupPathHandler first runs, and each later cb_ field follows the same rule for
		/// its own Java method.
		/// </summary>
		static Delegate cb_getBackupPath;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the BackupPath getter, which is how
		/// the runtime finds the native entry point for getBackupPath.
		/// </summary>
		static Delegate GetGetBackupPathHandler ()
		{
			// Builds the delegate on the first request and returns the cached one afterwards.
			// JNINativeWrapper.CreateDelegate wraps n_GetBackupPath so it can be called with the
			// JNI environment and object pointers.
			if (cb_getBackupPath == null)
				cb_getBackupPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackupPath);
			return cb_getBackupPath;
		}

		/// <summary>
		/// Runs when Java calls getBackupPath on an object backed by a managed instance, and
		/// returns that instance's BackupPath as a Java string.
		/// </summary>
		static IntPtr n_GetBackupPath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller. BackupPath is virtual,
			// so a subclass override supplies the value, and NewString hands Java a new local
			// reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BackupPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side. The Java method is called virtually, so an override of
		/// getBackupPath in a Java subclass answers instead.
		/// </summary>
		public virtual unsafe string BackupPath {
			[Register ("getBackupPath", "()Ljava/lang/String;", "GetGetBackupPathHandler")]
			get {
				// Lookup key: Java method name, a dot, then the JNI signature, here no arguments
				// and a String result.
				const string __id = "getBackupPath.()Ljava/lang/String;";
				// null for the arguments because the signature takes none. The result wraps a JNI
				// object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference after copying the
				// characters, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectAdspy, filled by GetGetDetectAdspyHandler.
		/// </summary>
		static Delegate cb_getDetectAdspy;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on DetectAdspy.
		/// </summary>
		static Delegate GetGetDetectAdspyHandler ()
		{
			if (cb_getDetectAdspy == null)
				cb_getDetectAdspy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectAdspy);
			return cb_getDetectAdspy;
		}

		/// <summary>
		/// Java-to-managed path for getDetectAdspy: reads the managed DetectAdspy property of the
		/// peer and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetDetectAdspy (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectAdspy);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter returns a String while SetDetectAdspy takes a bool, so callers read this
		/// setting as text. The mapping between the flag and that text is decided on the Java side.
		/// </summary>
		public virtual unsafe string DetectAdspy {
			[Register ("getDetectAdspy", "()Ljava/lang/String;", "GetGetDetectAdspyHandler")]
			get {
				const string __id = "getDetectAdspy.()Ljava/lang/String;";
				// No arguments, so null is passed and only the String result is converted.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectAdware.
		/// </summary>
		static Delegate cb_getDetectAdware;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once pattern as the other handler getters, wrapping n_GetDetectAdware.
		/// </summary>
		static Delegate GetGetDetectAdwareHandler ()
		{
			if (cb_getDetectAdware == null)
				cb_getDetectAdware = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectAdware);
			return cb_getDetectAdware;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of native__this and returns DetectAdware
		/// as a Java string.
		/// </summary>
		static IntPtr n_GetDetectAdware (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectAdware);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter paired with the bool method SetDetectAdware. Setting and reading use
		/// different types.
		/// </summary>
		public virtual unsafe string DetectAdware {
			[Register ("getDetectAdware", "()Ljava/lang/String;", "GetGetDetectAdwareHandler")]
			get {
				const string __id = "getDetectAdware.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local result reference is released by GetString after the copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectAppl.
		/// </summary>
		static Delegate cb_getDetectAppl;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DetectAppl getter. The delegate is built once and kept in
		/// cb_getDetectAppl.
		/// </summary>
		static Delegate GetGetDetectApplHandler ()
		{
			if (cb_getDetectAppl == null)
				cb_getDetectAppl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectAppl);
			return cb_getDetectAppl;
		}

		/// <summary>
		/// Java-to-managed path: returns the managed DetectAppl value as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetDetectAppl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectAppl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only String view of the setting that SetDetectAppl changes with a bool.
		/// </summary>
		public virtual unsafe string DetectAppl {
			[Register ("getDetectAppl", "()Ljava/lang/String;", "GetGetDetectApplHandler")]
			get {
				const string __id = "getDetectAppl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectPfs.
		/// </summary>
		static Delegate cb_getDetectPfs;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DetectPfs getter, built on first use.
		/// </summary>
		static Delegate GetGetDetectPfsHandler ()
		{
			if (cb_getDetectPfs == null)
				cb_getDetectPfs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectPfs);
			return cb_getDetectPfs;
		}

		/// <summary>
		/// Java-to-managed path for getDetectPfs through the virtual DetectPfs property.
		/// </summary>
		static IntPtr n_GetDetectPfs (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectPfs);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter. The matching setter is the separate bool method SetDetectPfs.
		/// </summary>
		public virtual unsafe string DetectPfs {
			[Register ("getDetectPfs", "()Ljava/lang/String;", "GetGetDetectPfsHandler")]
			get {
				const string __id = "getDetectPfs.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Result copied into a managed string and the local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectPua.
		/// </summary>
		static Delegate cb_getDetectPua;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DetectPua getter, built on first use.
		/// </summary>
		static Delegate GetGetDetectPuaHandler ()
		{
			if (cb_getDetectPua == null)
				cb_getDetectPua = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectPua);
			return cb_getDetectPua;
		}

		/// <summary>
		/// Returns the managed DetectPua value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetDetectPua (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectPua);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter whose setting is changed through SetDetectPua(bool).
		/// </summary>
		public virtual unsafe string DetectPua {
			[Register ("getDetectPua", "()Ljava/lang/String;", "GetGetDetectPuaHandler")]
			get {
				const string __id = "getDetectPua.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes over the local reference and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDetectSpr.
		/// </summary>
		static Delegate cb_getDetectSpr;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DetectSpr getter, built on first use.
		/// </summary>
		static Delegate GetGetDetectSprHandler ()
		{
			if (cb_getDetectSpr == null)
				cb_getDetectSpr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectSpr);
			return cb_getDetectSpr;
		}

		/// <summary>
		/// Java-to-managed path for getDetectSpr through the virtual DetectSpr property.
		/// </summary>
		static IntPtr n_GetDetectSpr (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DetectSpr);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter paired with SetDetectSpr(bool).
		/// </summary>
		public virtual unsafe string DetectSpr {
			[Register ("getDetectSpr", "()Ljava/lang/String;", "GetGetDetectSprHandler")]
			get {
				const string __id = "getDetectSpr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Result copied into a managed string and the local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the getEngineDataPath direction only.
		/// </summary>
		static Delegate cb_getEngineDataPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the EngineDataPath getter.
		/// </summary>
		static Delegate GetGetEngineDataPathHandler ()
		{
			if (cb_getEngineDataPath == null)
				cb_getEngineDataPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEngineDataPath);
			return cb_getEngineDataPath;
		}

		/// <summary>
		/// Returns the managed EngineDataPath to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetEngineDataPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EngineDataPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache for the setter, because the getter and setter of EngineDataPath are
		/// registered as two Java methods, each with its own connector.
		/// </summary>
		static Delegate cb_setEngineDataPath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the EngineDataPath setter. It wraps a void-returning Action, not a
		/// Func.
		/// </summary>
		static Delegate GetSetEngineDataPath_Ljava_lang_String_Handler ()
		{
			if (cb_setEngineDataPath_Ljava_lang_String_ == null)
				cb_setEngineDataPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEngineDataPath_Ljava_lang_String_);
			return cb_setEngineDataPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setEngineDataPath on a managed-backed object.
		/// native_mEngineDataPath is a Java string reference owned by the caller.
		/// </summary>
		static void n_SetEngineDataPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mEngineDataPath)
		{
			// Managed peer found without taking ownership of the caller's reference.
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference in place; only the characters are
			// copied.
			string mEngineDataPath = JNIEnv.GetString (native_mEngineDataPath, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override receive the new
			// value.
			__this.EngineDataPath = mEngineDataPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write path: the getter and setter each call their own Java method.
		/// </summary>
		public virtual unsafe string EngineDataPath {
			[Register ("getEngineDataPath", "()Ljava/lang/String;", "GetGetEngineDataPathHandler")]
			get {
				const string __id = "getEngineDataPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Result converted and its local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to setEngineDataPath, which takes a String and returns void.
			[Register ("setEngineDataPath", "(Ljava/lang/String;)V", "GetSetEngineDataPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEngineDataPath.(Ljava/lang/String;)V";
				// Creates a Java string local reference from value. It must be freed after the
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument block on the stack. It only has to live for the duration
					// of the Java call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setEngineDataPath virtually, so a Java subclass override receives the
					// path.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java method throws, so the local reference from NewString
					// is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getEnginePath.
		/// </summary>
		static Delegate cb_getEnginePath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the EnginePath getter.
		/// </summary>
		static Delegate GetGetEnginePathHandler ()
		{
			if (cb_getEnginePath == null)
				cb_getEnginePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnginePath);
			return cb_getEnginePath;
		}

		/// <summary>
		/// Returns the managed EnginePath to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetEnginePath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnginePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setEnginePath.
		/// </summary>
		static Delegate cb_setEnginePath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the EnginePath setter.
		/// </summary>
		static Delegate GetSetEnginePath_Ljava_lang_String_Handler ()
		{
			if (cb_setEnginePath_Ljava_lang_String_ == null)
				cb_setEnginePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnginePath_Ljava_lang_String_);
			return cb_setEnginePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: copies the caller's string and assigns it through the virtual
		/// EnginePath property.
		/// </summary>
		static void n_SetEnginePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mEnginePath)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copy only; the caller keeps ownership of native_mEnginePath.
			string mEnginePath = JNIEnv.GetString (native_mEnginePath, JniHandleOwnership.DoNotTransfer);
			__this.EnginePath = mEnginePath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write engine path. Each direction forwards to its own Java method.
		/// </summary>
		public virtual unsafe string EnginePath {
			[Register ("getEnginePath", "()Ljava/lang/String;", "GetGetEnginePathHandler")]
			get {
				const string __id = "getEnginePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnginePath", "(Ljava/lang/String;)V", "GetSetEnginePath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEnginePath.(Ljava/lang/String;)V";
				// The new local reference is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setEnginePath virtually with the single String argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference whether or not the Java call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getInstallPath.
		/// </summary>
		static Delegate cb_getInstallPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the InstallPath getter.
		/// </summary>
		static Delegate GetGetInstallPathHandler ()
		{
			if (cb_getInstallPath == null)
				cb_getInstallPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallPath);
			return cb_getInstallPath;
		}

		/// <summary>
		/// Returns the managed InstallPath as a new Java string.
		/// </summary>
		static IntPtr n_GetInstallPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InstallPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setInstallPath.
		/// </summary>
		static Delegate cb_setInstallPath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the InstallPath setter.
		/// </summary>
		static Delegate GetSetInstallPath_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallPath_Ljava_lang_String_ == null)
				cb_setInstallPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallPath_Ljava_lang_String_);
			return cb_setInstallPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for setInstallPath.
		/// </summary>
		static void n_SetInstallPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mInstallPath)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string and leaves the caller's reference alone.
			string mInstallPath = JNIEnv.GetString (native_mInstallPath, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so overrides see the value.
			__this.InstallPath = mInstallPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write install path, forwarded to getInstallPath and setInstallPath.
		/// </summary>
		public virtual unsafe string InstallPath {
			[Register ("getInstallPath", "()Ljava/lang/String;", "GetGetInstallPathHandler")]
			get {
				const string __id = "getInstallPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInstallPath", "(Ljava/lang/String;)V", "GetSetInstallPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInstallPath.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setInstallPath throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getKeyPath.
		/// </summary>
		static Delegate cb_getKeyPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the KeyPath getter.
		/// </summary>
		static Delegate GetGetKeyPathHandler ()
		{
			if (cb_getKeyPath == null)
				cb_getKeyPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyPath);
			return cb_getKeyPath;
		}

		/// <summary>
		/// Returns the managed KeyPath as a new Java string.
		/// </summary>
		static IntPtr n_GetKeyPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setKeyPath.
		/// </summary>
		static Delegate cb_setKeyPath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the KeyPath setter.
		/// </summary>
		static Delegate GetSetKeyPath_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyPath_Ljava_lang_String_ == null)
				cb_setKeyPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyPath_Ljava_lang_String_);
			return cb_setKeyPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for setKeyPath: copies the caller's string and assigns it through
		/// the property.
		/// </summary>
		static void n_SetKeyPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mKeyPath)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mKeyPath = JNIEnv.GetString (native_mKeyPath, JniHandleOwnership.DoNotTransfer);
			__this.KeyPath = mKeyPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write key path, forwarded to getKeyPath and setKeyPath.
		/// </summary>
		public virtual unsafe string KeyPath {
			[Register ("getKeyPath", "()Ljava/lang/String;", "GetGetKeyPathHandler")]
			get {
				const string __id = "getKeyPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKeyPath", "(Ljava/lang/String;)V", "GetSetKeyPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setKeyPath.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setKeyPath throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getLibPath. There is no setter pair.
		/// </summary>
		static Delegate cb_getLibPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the LibPath getter.
		/// </summary>
		static Delegate GetGetLibPathHandler ()
		{
			if (cb_getLibPath == null)
				cb_getLibPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLibPath);
			return cb_getLibPath;
		}

		/// <summary>
		/// Returns the managed LibPath as a new Java string.
		/// </summary>
		static IntPtr n_GetLibPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LibPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: the Java class offers getLibPath but this class binds no setLibPath.
		/// </summary>
		public virtual unsafe string LibPath {
			[Register ("getLibPath", "()Ljava/lang/String;", "GetGetLibPathHandler")]
			get {
				const string __id = "getLibPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getPinnedSslPublicKeys.
		/// </summary>
		static Delegate cb_getPinnedSslPublicKeys;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the PinnedSslPublicKeys getter.
		/// </summary>
		static Delegate GetGetPinnedSslPublicKeysHandler ()
		{
			if (cb_getPinnedSslPublicKeys == null)
				cb_getPinnedSslPublicKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPinnedSslPublicKeys);
			return cb_getPinnedSslPublicKeys;
		}

		/// <summary>
		/// Returns the managed PinnedSslPublicKeys text as a new Java string.
		/// </summary>
		static IntPtr n_GetPinnedSslPublicKeys (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PinnedSslPublicKeys);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter returns one String, while SetPinnedSslPublicKeys takes a String array.
		/// Reading does not give back the array that was set, only whatever single string the Java
		/// side builds.
		/// </summary>
		public virtual unsafe string PinnedSslPublicKeys {
			[Register ("getPinnedSslPublicKeys", "()Ljava/lang/String;", "GetGetPinnedSslPublicKeysHandler")]
			get {
				const string __id = "getPinnedSslPublicKeys.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getProductCode.
		/// </summary>
		static Delegate cb_getProductCode;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProductCode getter.
		/// </summary>
		static Delegate GetGetProductCodeHandler ()
		{
			if (cb_getProductCode == null)
				cb_getProductCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductCode);
			return cb_getProductCode;
		}

		/// <summary>
		/// Returns the managed ProductCode as a new Java string.
		/// </summary>
		static IntPtr n_GetProductCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProductCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setProductCode.
		/// </summary>
		static Delegate cb_setProductCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProductCode setter.
		/// </summary>
		static Delegate GetSetProductCode_Ljava_lang_String_Handler ()
		{
			if (cb_setProductCode_Ljava_lang_String_ == null)
				cb_setProductCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductCode_Ljava_lang_String_);
			return cb_setProductCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: native_productCode is copied, not taken over.
		/// </summary>
		static void n_SetProductCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productCode)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productCode = JNIEnv.GetString (native_productCode, JniHandleOwnership.DoNotTransfer);
			__this.ProductCode = productCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write product code held as text, forwarded to getProductCode and setProductCode.
		/// </summary>
		public virtual unsafe string ProductCode {
			[Register ("getProductCode", "()Ljava/lang/String;", "GetGetProductCodeHandler")]
			get {
				const string __id = "getProductCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProductCode", "(Ljava/lang/String;)V", "GetSetProductCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductCode.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setProductCode throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getProxyName.
		/// </summary>
		static Delegate cb_getProxyName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProxyName getter.
		/// </summary>
		static Delegate GetGetProxyNameHandler ()
		{
			if (cb_getProxyName == null)
				cb_getProxyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProxyName);
			return cb_getProxyName;
		}

		/// <summary>
		/// Returns the managed ProxyName as a new Java string.
		/// </summary>
		static IntPtr n_GetProxyName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProxyName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setProxyName.
		/// </summary>
		static Delegate cb_setProxyName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProxyName setter.
		/// </summary>
		static Delegate GetSetProxyName_Ljava_lang_String_Handler ()
		{
			if (cb_setProxyName_Ljava_lang_String_ == null)
				cb_setProxyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProxyName_Ljava_lang_String_);
			return cb_setProxyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: copies native_proxy and assigns it through ProxyName.
		/// </summary>
		static void n_SetProxyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_proxy)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string proxy = JNIEnv.GetString (native_proxy, JniHandleOwnership.DoNotTransfer);
			__this.ProxyName = proxy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write proxy name, forwarded to getProxyName and setProxyName.
		/// </summary>
		public virtual unsafe string ProxyName {
			[Register ("getProxyName", "()Ljava/lang/String;", "GetGetProxyNameHandler")]
			get {
				const string __id = "getProxyName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProxyName", "(Ljava/lang/String;)V", "GetSetProxyName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProxyName.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setProxyName throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getProxyPort.
		/// </summary>
		static Delegate cb_getProxyPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProxyPort getter. It returns a string reference, not an int.
		/// </summary>
		static Delegate GetGetProxyPortHandler ()
		{
			if (cb_getProxyPort == null)
				cb_getProxyPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProxyPort);
			return cb_getProxyPort;
		}

		/// <summary>
		/// Returns the managed ProxyPort text as a new Java string.
		/// </summary>
		static IntPtr n_GetProxyPort (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProxyPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setProxyPort.
		/// </summary>
		static Delegate cb_setProxyPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the ProxyPort setter.
		/// </summary>
		static Delegate GetSetProxyPort_Ljava_lang_String_Handler ()
		{
			if (cb_setProxyPort_Ljava_lang_String_ == null)
				cb_setProxyPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProxyPort_Ljava_lang_String_);
			return cb_setProxyPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: the port arrives as a Java string and is passed on as text.
		/// </summary>
		static void n_SetProxyPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_port)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string port = JNIEnv.GetString (native_port, JniHandleOwnership.DoNotTransfer);
			__this.ProxyPort = port;
		}
#pragma warning restore 0169

		/// <summary>
		/// The port travels as a String in both directions. No number parsing or range check
		/// happens here, so any text is handed to Java.
		/// </summary>
		public virtual unsafe string ProxyPort {
			[Register ("getProxyPort", "()Ljava/lang/String;", "GetGetProxyPortHandler")]
			get {
				const string __id = "getProxyPort.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProxyPort", "(Ljava/lang/String;)V", "GetSetProxyPort_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProxyPort.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setProxyPort throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getTempPath. There is no setter pair.
		/// </summary>
		static Delegate cb_getTempPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the TempPath getter.
		/// </summary>
		static Delegate GetGetTempPathHandler ()
		{
			if (cb_getTempPath == null)
				cb_getTempPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempPath);
			return cb_getTempPath;
		}

		/// <summary>
		/// Returns the managed TempPath as a new Java string.
		/// </summary>
		static IntPtr n_GetTempPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TempPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getTempPath is bound.
		/// </summary>
		public virtual unsafe string TempPath {
			[Register ("getTempPath", "()Ljava/lang/String;", "GetGetTempPathHandler")]
			get {
				const string __id = "getTempPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getUpdatePath. There is no setter pair.
		/// </summary>
		static Delegate cb_getUpdatePath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the UpdatePath getter.
		/// </summary>
		static Delegate GetGetUpdatePathHandler ()
		{
			if (cb_getUpdatePath == null)
				cb_getUpdatePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatePath);
			return cb_getUpdatePath;
		}

		/// <summary>
		/// Returns the managed UpdatePath as a new Java string.
		/// </summary>
		static IntPtr n_GetUpdatePath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdatePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getUpdatePath is bound.
		/// </summary>
		public virtual unsafe string UpdatePath {
			[Register ("getUpdatePath", "()Ljava/lang/String;", "GetGetUpdatePathHandler")]
			get {
				const string __id = "getUpdatePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getUpdateProduct.
		/// </summary>
		static Delegate cb_getUpdateProduct;
#pragma warning disable 0169
		static Delegate GetGetUpdateProductHandler ()
		{
			if (cb_getUpdateProduct == null)
				cb_getUpdateProduct = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUpdateProduct);
			return cb_getUpdateProduct;
		}

		/// <summary>
		/// Returns the int directly. Primitives need no conversion or reference cleanup.
		/// </summary>
		static int n_GetUpdateProduct (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateProduct;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setUpdateProduct.
		/// </summary>
		static Delegate cb_setUpdateProduct_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the UpdateProduct setter, taking a plain int.
		/// </summary>
		static Delegate GetSetUpdateProduct_IHandler ()
		{
			if (cb_setUpdateProduct_I == null)
				cb_setUpdateProduct_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUpdateProduct_I);
			return cb_setUpdateProduct_I;
		}

		/// <summary>
		/// Java-to-managed setter: product arrives as a Java int and goes straight into the virtual
		/// property.
		/// </summary>
		static void n_SetUpdateProduct_I (IntPtr jnienv, IntPtr native__this, int product)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateProduct = product;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write int setting, forwarded to getUpdateProduct and setUpdateProduct.
		/// </summary>
		public virtual unsafe int UpdateProduct {
			[Register ("getUpdateProduct", "()I", "GetGetUpdateProductHandler")]
			get {
				const string __id = "getUpdateProduct.()I";
				// InvokeVirtualInt32Method returns the Java int as is, with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setUpdateProduct", "(I)V", "GetSetUpdateProduct_IHandler")]
			set {
				const string __id = "setUpdateProduct.(I)V";
				// No try/finally here, because an int argument creates no local reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getUpdateServers.
		/// </summary>
		static Delegate cb_getUpdateServers;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the UpdateServers getter.
		/// </summary>
		static Delegate GetGetUpdateServersHandler ()
		{
			if (cb_getUpdateServers == null)
				cb_getUpdateServers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateServers);
			return cb_getUpdateServers;
		}

		/// <summary>
		/// Returns the managed UpdateServers as a new Java string.
		/// </summary>
		static IntPtr n_GetUpdateServers (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateServers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setUpdateServers.
		/// </summary>
		static Delegate cb_setUpdateServers_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the UpdateServers setter.
		/// </summary>
		static Delegate GetSetUpdateServers_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateServers_Ljava_lang_String_ == null)
				cb_setUpdateServers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateServers_Ljava_lang_String_);
			return cb_setUpdateServers_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: copies native_updateServers and assigns it through the property.
		/// </summary>
		static void n_SetUpdateServers_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateServers)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string updateServers = JNIEnv.GetString (native_updateServers, JniHandleOwnership.DoNotTransfer);
			__this.UpdateServers = updateServers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write server list held as one String. Any splitting into entries happens on the
		/// Java side.
		/// </summary>
		public virtual unsafe string UpdateServers {
			[Register ("getUpdateServers", "()Ljava/lang/String;", "GetGetUpdateServersHandler")]
			get {
				const string __id = "getUpdateServers.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpdateServers", "(Ljava/lang/String;)V", "GetSetUpdateServers_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUpdateServers.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setUpdateServers throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for getVDFPath.
		/// </summary>
		static Delegate cb_getVDFPath;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the VDFPath getter.
		/// </summary>
		static Delegate GetGetVDFPathHandler ()
		{
			if (cb_getVDFPath == null)
				cb_getVDFPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVDFPath);
			return cb_getVDFPath;
		}

		/// <summary>
		/// Returns the managed VDFPath as a new Java string.
		/// </summary>
		static IntPtr n_GetVDFPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VDFPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for setVDFPath.
		/// </summary>
		static Delegate cb_setVDFPath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the VDFPath setter.
		/// </summary>
		static Delegate GetSetVDFPath_Ljava_lang_String_Handler ()
		{
			if (cb_setVDFPath_Ljava_lang_String_ == null)
				cb_setVDFPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVDFPath_Ljava_lang_String_);
			return cb_setVDFPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: copies native_mVDFPath and assigns it through VDFPath.
		/// </summary>
		static void n_SetVDFPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mVDFPath)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mVDFPath = JNIEnv.GetString (native_mVDFPath, JniHandleOwnership.DoNotTransfer);
			__this.VDFPath = mVDFPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write path, forwarded to getVDFPath and setVDFPath.
		/// </summary>
		public virtual unsafe string VDFPath {
			[Register ("getVDFPath", "()Ljava/lang/String;", "GetGetVDFPathHandler")]
			get {
				const string __id = "getVDFPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVDFPath", "(Ljava/lang/String;)V", "GetSetVDFPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVDFPath.(Ljava/lang/String;)V";
				// Java string created for the argument and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even when setVDFPath throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for setDetectAdspy.
		/// </summary>
		static Delegate cb_setDetectAdspy_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a bool, matching the (Z)V signature of setDetectAdspy.
		/// </summary>
		static Delegate GetSetDetectAdspy_ZHandler ()
		{
			if (cb_setDetectAdspy_Z == null)
				cb_setDetectAdspy_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectAdspy_Z);
			return cb_setDetectAdspy_Z;
		}

		/// <summary>
		/// Java-to-managed path: calls the virtual SetDetectAdspy so a managed override receives
		/// the flag.
		/// </summary>
		static void n_SetDetectAdspy_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectAdspy (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectAdspy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectAdspy", "(Z)V", "GetSetDetectAdspy_ZHandler")]
		public virtual unsafe void SetDetectAdspy (bool enable)
		{
			// Java name setDetectAdspy with one boolean argument and no result.
			const string __id = "setDetectAdspy.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI boolean. No reference is created, so nothing needs
			// releasing.
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setDetectAdware.
		/// </summary>
		static Delegate cb_setDetectAdware_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetDetectAdware. It takes a bool.
		/// </summary>
		static Delegate GetSetDetectAdware_ZHandler ()
		{
			if (cb_setDetectAdware_Z == null)
				cb_setDetectAdware_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectAdware_Z);
			return cb_setDetectAdware_Z;
		}

		/// <summary>
		/// Forwards Java's setDetectAdware call to the managed virtual method.
		/// </summary>
		static void n_SetDetectAdware_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectAdware (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectAdware' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectAdware", "(Z)V", "GetSetDetectAdware_ZHandler")]
		public virtual unsafe void SetDetectAdware (bool enable)
		{
			// Boolean argument, void result. DetectAdware reads the setting back as a String.
			const string __id = "setDetectAdware.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setDetectAppl.
		/// </summary>
		static Delegate cb_setDetectAppl_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetDetectAppl.
		/// </summary>
		static Delegate GetSetDetectAppl_ZHandler ()
		{
			if (cb_setDetectAppl_Z == null)
				cb_setDetectAppl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectAppl_Z);
			return cb_setDetectAppl_Z;
		}

		/// <summary>
		/// Forwards Java's setDetectAppl call to the managed virtual method.
		/// </summary>
		static void n_SetDetectAppl_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectAppl (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectAppl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectAppl", "(Z)V", "GetSetDetectAppl_ZHandler")]
		public virtual unsafe void SetDetectAppl (bool enable)
		{
			// Boolean argument, void result. DetectAppl reads the setting back as a String.
			const string __id = "setDetectAppl.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setDetectPfs.
		/// </summary>
		static Delegate cb_setDetectPfs_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetDetectPfs.
		/// </summary>
		static Delegate GetSetDetectPfs_ZHandler ()
		{
			if (cb_setDetectPfs_Z == null)
				cb_setDetectPfs_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectPfs_Z);
			return cb_setDetectPfs_Z;
		}

		/// <summary>
		/// Forwards Java's setDetectPfs call to the managed virtual method.
		/// </summary>
		static void n_SetDetectPfs_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectPfs (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectPfs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectPfs", "(Z)V", "GetSetDetectPfs_ZHandler")]
		public virtual unsafe void SetDetectPfs (bool enable)
		{
			// Boolean argument, void result. DetectPfs reads the setting back as a String.
			const string __id = "setDetectPfs.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setDetectPua.
		/// </summary>
		static Delegate cb_setDetectPua_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetDetectPua.
		/// </summary>
		static Delegate GetSetDetectPua_ZHandler ()
		{
			if (cb_setDetectPua_Z == null)
				cb_setDetectPua_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectPua_Z);
			return cb_setDetectPua_Z;
		}

		/// <summary>
		/// Forwards Java's setDetectPua call to the managed virtual method.
		/// </summary>
		static void n_SetDetectPua_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectPua (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectPua' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectPua", "(Z)V", "GetSetDetectPua_ZHandler")]
		public virtual unsafe void SetDetectPua (bool enable)
		{
			// Boolean argument, void result. DetectPua reads the setting back as a String.
			const string __id = "setDetectPua.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setDetectSpr.
		/// </summary>
		static Delegate cb_setDetectSpr_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetDetectSpr.
		/// </summary>
		static Delegate GetSetDetectSpr_ZHandler ()
		{
			if (cb_setDetectSpr_Z == null)
				cb_setDetectSpr_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDetectSpr_Z);
			return cb_setDetectSpr_Z;
		}

		/// <summary>
		/// Forwards Java's setDetectSpr call to the managed virtual method.
		/// </summary>
		static void n_SetDetectSpr_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDetectSpr (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setDetectSpr' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDetectSpr", "(Z)V", "GetSetDetectSpr_ZHandler")]
		public virtual unsafe void SetDetectSpr (bool enable)
		{
			// Boolean argument, void result. DetectSpr reads the setting back as a String.
			const string __id = "setDetectSpr.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazy delegate cache for setPinnedSslPublicKeys. The argument is an array reference.
		/// </summary>
		static Delegate cb_setPinnedSslPublicKeys_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetPinnedSslPublicKeys. The array comes in as a single IntPtr.
		/// </summary>
		static Delegate GetSetPinnedSslPublicKeys_arrayLjava_lang_String_Handler ()
		{
			if (cb_setPinnedSslPublicKeys_arrayLjava_lang_String_ == null)
				cb_setPinnedSslPublicKeys_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPinnedSslPublicKeys_arrayLjava_lang_String_);
			return cb_setPinnedSslPublicKeys_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setPinnedSslPublicKeys with a Java String[] owned by the
		/// caller.
		/// </summary>
		static void n_SetPinnedSslPublicKeys_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinnedKeys)
		{
			global::Com.Dalrotia.Mavapi.MavapiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.MavapiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed string[]. The caller keeps its reference
			// (DoNotTransfer).
			string[] pinnedKeys = (string[]) JNIEnv.GetArray (native_pinnedKeys, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The virtual call lets a managed override see the keys and change entries of the
			// array.
			__this.SetPinnedSslPublicKeys (pinnedKeys);
			// Copies the managed entries back into the caller's Java array, so any change made by
			// the override is visible to Java. This is skipped when the conversion gave null.
			if (pinnedKeys != null)
				JNIEnv.CopyArray (pinnedKeys, native_pinnedKeys);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/method[@name='setPinnedSslPublicKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setPinnedSslPublicKeys", "([Ljava/lang/String;)V", "GetSetPinnedSslPublicKeys_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetPinnedSslPublicKeys (string[] pinnedKeys)
		{
			// Java name setPinnedSslPublicKeys with a String[] argument and no result.
			const string __id = "setPinnedSslPublicKeys.([Ljava/lang/String;)V";
			// Builds a Java String[] local reference holding the managed entries.
			IntPtr native_pinnedKeys = JNIEnv.NewArray (pinnedKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pinnedKeys);
				// Calls setPinnedSslPublicKeys virtually with the array reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup only when a managed array was given. With null, neither the copy-back
				// nor the release runs.
				if (pinnedKeys != null) {
					// Copies the Java array's entries back into pinnedKeys, so changes made by the
					// Java method reach the caller's array. For example, if Java replaces element
					// 0, pinnedKeys[0] holds the new string afterwards.
					JNIEnv.CopyArray (native_pinnedKeys, pinnedKeys);
					// Releases the array local reference after the copy-back, even when the call
					// threw.
					JNIEnv.DeleteLocalRef (native_pinnedKeys);
				}
			}
		}

		/// <summary>
		/// Binds the JNI class name com/dalrotia/mavapi/MavapiConfig to this managed type. It is
		/// static and readonly, so one instance serves every property, method and the constructor,
		/// and it exists before any of them runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/MavapiConfig", typeof (MavapiConfig));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi']/class[@name='MavapiConfig']/constructor[@name='MavapiConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MavapiConfig (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base was given IntPtr.Zero, so a handle here means a Java object is already attached
			// and creating another one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Lookup key for the constructor: only the signature, taking an
			// android.content.Context and returning void.
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference. Otherwise the Context's own
			// Java handle is used, without transferring ownership.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passes the runtime type and not MavapiConfig itself, so construction takes a managed
			// subclass into account.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds this managed object to the new Java reference before FinishCreateInstance.
			// TransferLocalRef lets the base class take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Second half of construction, with the same signature and arguments as
			// StartCreateInstance. It runs after SetHandle, so the managed object already has its
			// Java handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
