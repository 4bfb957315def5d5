/*
 * Exposes an existing Java class to managed code: each property reads or writes one Java instance
 * field through JNI, and FromPackageInfo calls a static Java factory that builds an instance from
 * Android package data. All field and method access goes through the shared _members table, which
 * resolves each field or method by its name plus JNI type signature. Setters create a temporary
 * JNI local reference, store it, and then release it. Getters hand the returned local reference to
 * the wrapper or string converter, which takes it over.
 */
using System;
using Android.Runtime;
using Android.Content.PM;
using Android.Content;
using Java.Lang;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.DB {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate a Java wrapper class for this type, because
	/// the named Java class already exists and this type only binds to it.
	/// </summary>
	[Register ("com/dalrotia/mavapi/apc/db/AntivirusPackageInfo", DoNotGenerateAcw=true)]
	public class AntivirusPackageInfo : Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class and member lookups for the Java class named here. Every
		/// property and the static factory resolve their field or method IDs through this one
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/db/AntivirusPackageInfo", typeof (AntivirusPackageInfo));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same peer type that _members
		/// resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime this class's own member table, so lookups run against this
		/// Java class rather than the base Object's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base class compares this Java class handle and the matching
		/// ThresholdType below with the runtime type. That decides whether calls on a managed
		/// subclass must dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether the new
		/// wrapper takes ownership of javaReference or must add its own reference.
		/// </summary>
		protected AntivirusPackageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Integer-typed fields are boxed java.lang.Integer, so an unset field reads back as null
		/// rather than 0.
		/// </summary>
		[Register ("apcCategory")]
		public global::Java.Lang.Integer ApcCategory {
			get {
				// The lookup key is the field name, a dot, then its JNI descriptor. If this does
				// not match the Java field exactly, resolution fails at run time. TransferLocalRef
				// lets GetObject take over the local reference, so none is leaked per read.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("apcCategory.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Produces a fresh local reference to the boxed Java value for the duration of the
				// store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("apcCategory.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated writes do not fill the JNI
					// local-reference table. The Java field keeps its own reference to the stored
					// object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String fields are converted on each access. A read gives a new .NET string copy, and a
		/// write creates a new Java string; neither shares storage with the other side.
		/// </summary>
		[Register ("apcDetection")]
		public string ApcDetection {
			get {
				// GetString copies the Java characters into a managed string and, because of
				// TransferLocalRef, frees the local reference returned by the field read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("apcDetection.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a new java.lang.String from the .NET value. It is a local
				// reference, released in the finally block after the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("apcDetection.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed java.lang.Long field, handled the same way as the Integer fields but with the Long
		/// descriptor in the lookup key.
		/// </summary>
		[Register ("apcTTL")]
		public global::Java.Lang.Long ApcTTL {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("apcTTL.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("apcTTL.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string read/write pattern as ApcDetection; only the field name in the descriptor
		/// differs.
		/// </summary>
		[Register ("certificateHash")]
		public string CertificateHash {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("certificateHash.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("certificateHash.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field; null when the Java side never assigned it.
		/// </summary>
		[Register ("deviceAdmin")]
		public global::Java.Lang.Integer DeviceAdmin {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("deviceAdmin.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("deviceAdmin.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Long field using the same local-reference handling as ApcTTL.
		/// </summary>
		[Register ("dexSize")]
		public global::Java.Lang.Long DexSize {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("dexSize.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dexSize.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field. Reads and writes each cross JNI once and copy the text.
		/// </summary>
		[Register ("homeActivity")]
		public string HomeActivity {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("homeActivity.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("homeActivity.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field with the same conversion and cleanup as HomeActivity.
		/// </summary>
		[Register ("launcherActivity")]
		public string LauncherActivity {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("launcherActivity.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("launcherActivity.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field. Callers comparing it must handle null before unboxing.
		/// </summary>
		[Register ("launcherIconPresent")]
		public global::Java.Lang.Integer LauncherIconPresent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("launcherIconPresent.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("launcherIconPresent.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field. A Java null field reads back as a null .NET string.
		/// </summary>
		[Register ("packageInstaller")]
		public string PackageInstaller {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("packageInstaller.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("packageInstaller.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field, accessed by the descriptor packageName with type java.lang.String.
		/// </summary>
		[Register ("packageName")]
		public string PackageName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("packageName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("packageName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field using the same setter cleanup order as the other Integer properties:
		/// create the reference, store it, then delete it.
		/// </summary>
		[Register ("sdkMinVersion")]
		public global::Java.Lang.Integer SdkMinVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("sdkMinVersion.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sdkMinVersion.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field, handled exactly like SdkMinVersion.
		/// </summary>
		[Register ("sdkTargetVersion")]
		public global::Java.Lang.Integer SdkTargetVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("sdkTargetVersion.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sdkTargetVersion.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field. The value is passed through as text with no decoding or validation on this
		/// side.
		/// </summary>
		[Register ("sha256")]
		public string Sha256 {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sha256.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sha256.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Long field. Like DexSize, it reads back as null if never set.
		/// </summary>
		[Register ("size")]
		public global::Java.Lang.Long Size {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("size.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("size.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field with the standard get and set handling.
		/// </summary>
		[Register ("systemApp")]
		public global::Java.Lang.Integer SystemApp {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("systemApp.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("systemApp.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer field, distinct from the string VersionName below.
		/// </summary>
		[Register ("versionCode")]
		public global::Java.Lang.Integer VersionCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("versionCode.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("versionCode.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Last string field; same copy-on-read and copy-on-write behaviour as the others.
		/// </summary>
		[Register ("versionName")]
		public string VersionName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("versionName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("versionName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AntivirusPackageInfo']/method[@name='fromPackageInfo' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.pm.PackageManager'] and parameter[3][@type='android.content.pm.PackageInfo']]"
		[Register ("fromPackageInfo", "(Landroid/content/Context;Landroid/content/pm/PackageManager;Landroid/content/pm/PackageInfo;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;", "")]
		public static global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo FromPackageInfo (global::Android.Content.Context context, global::Android.Content.PM.PackageManager packageManager, global::Android.Content.PM.PackageInfo pkgInfo)
		{
			// The three JNI arguments live in a stack buffer for the duration of the call, which
			// is why this block is unsafe.
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as IntPtr.Zero, which the Java method receives
				// as null. Any null check is left to the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((packageManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packageManager).Handle);
				__args [2] = new JniArgumentValue ((pkgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pkgInfo).Handle);
				// Resolves the static Java method by name and full signature, then invokes it. The
				// result is a local reference, or a null reference if the Java method returned
				// null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPackageInfo.(Landroid/content/Context;Landroid/content/pm/PackageManager;Landroid/content/pm/PackageInfo;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;", __args);
				// Wraps the returned reference in the managed peer type and takes over the local
				// reference. A null Java result yields a null managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
