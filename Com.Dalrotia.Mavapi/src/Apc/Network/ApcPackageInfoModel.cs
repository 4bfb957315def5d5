/*
 * Wraps a Java model that holds a nullable Long size and a GenData value. Both are exposed as
 * virtual properties whose getters and setters call getSize/setSize and getGenData/setGenData in
 * Java. The static n_ methods and their cached handler delegates run the other way: when a managed
 * subclass overrides a property, Java calls them and they forward to the managed property.
 * FromPackageInfo calls a Java static factory that builds a model from an AntivirusPackageInfo, a
 * hash string, a UserInfo and a DeviceInfo. A null managed argument is passed to Java as a null
 * reference (IntPtr.Zero).
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Dalrotia.Mavapi.Apc.DB;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	[Register ("com/dalrotia/mavapi/apc/network/ApcPackageInfoModel", DoNotGenerateAcw = true)]
	public class ApcPackageInfoModel : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/ApcPackageInfoModel", typeof (ApcPackageInfoModel));

		/// <summary>
		/// One cached delegate for each Java accessor. Each is created the first time its
		/// Get…Handler method runs and then reused.
		/// </summary>
		static Delegate cb_getGenData;
		static Delegate cb_setGenData_Lcom_dalrotia_mavapi_apc_network_GenData_;
		static Delegate cb_getSize;
		static Delegate cb_setSize_Ljava_lang_Long_;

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
		/// Used by the runtime to wrap an existing Java object instead of creating one.
		/// </summary>
		protected ApcPackageInfoModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/Long;Lcom/dalrotia/mavapi/apc/network/GenData;)V", "")]
		public unsafe ApcPackageInfoModel (Java.Lang.Long size, GenData genData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this wrapper. Returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			// The arguments are the handles of existing wrappers, not new local references, so
			// this constructor has nothing to delete afterwards.
			args [0] = new JniArgumentValue (size == null ? IntPtr.Zero : size.Handle);
			args [1] = new JniArgumentValue (genData == null ? IntPtr.Zero : genData.Handle);
			// Passing GetType() lets a managed subclass create an instance of its own Java class.
			// SetHandle binds the new object to this wrapper between the Start and Finish calls,
			// before construction completes.
			var instance = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Long;Lcom/dalrotia/mavapi/apc/network/GenData;)V", GetType (), args);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Long;Lcom/dalrotia/mavapi/apc/network/GenData;)V", this, args);
		}

		static Delegate GetGetGenDataHandler ()
		{
			if (cb_getGenData == null)
				cb_getGenData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetGenData));
			return cb_getGenData;
		}

		/// <summary>
		/// Returns a new local reference to the managed property value for the Java caller; a null
		/// GenData becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetGenData (IntPtr jnienv, IntPtr native__this)
		{
			var model = Java.Lang.Object.GetObject<ApcPackageInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (model.GenData);
		}

		static Delegate GetSetGenData_Lcom_dalrotia_mavapi_apc_network_GenData_Handler ()
		{
			if (cb_setGenData_Lcom_dalrotia_mavapi_apc_network_GenData_ == null)
				cb_setGenData_Lcom_dalrotia_mavapi_apc_network_GenData_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetGenData_Lcom_dalrotia_mavapi_apc_network_GenData_));
			return cb_setGenData_Lcom_dalrotia_mavapi_apc_network_GenData_;
		}

		static void n_SetGenData_Lcom_dalrotia_mavapi_apc_network_GenData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genData)
		{
			var model = Java.Lang.Object.GetObject<ApcPackageInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller owns native_genData, so the wrapper must not take it over
			// (DoNotTransfer).
			var genData = Java.Lang.Object.GetObject<GenData> (native_genData, JniHandleOwnership.DoNotTransfer);
			model.GenData = genData;
		}

		/// <summary>
		/// Virtual so that subclasses can override it; an override is reached from Java through the
		/// handlers named in the Register attributes below.
		/// </summary>
		public virtual unsafe GenData GenData {
			[Register ("getGenData", "()Lcom/dalrotia/mavapi/apc/network/GenData;", "GetGetGenDataHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGenData.()Lcom/dalrotia/mavapi/apc/network/GenData;", this, null);
				// The getter takes ownership of the returned local reference, so each read makes
				// one JNI call and wraps its result.
				return Java.Lang.Object.GetObject<GenData> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGenData", "(Lcom/dalrotia/mavapi/apc/network/GenData;)V", "GetSetGenData_Lcom_dalrotia_mavapi_apc_network_GenData_Handler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// Assigning null passes a Java null to setGenData.
				args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGenData.(Lcom/dalrotia/mavapi/apc/network/GenData;)V", this, args);
			}
		}

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSize));
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var model = Java.Lang.Object.GetObject<ApcPackageInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetGenData: a null Size is returned to Java as IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (model.Size);
		}

		static Delegate GetSetSize_Ljava_lang_Long_Handler ()
		{
			if (cb_setSize_Ljava_lang_Long_ == null)
				cb_setSize_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSize_Ljava_lang_Long_));
			return cb_setSize_Ljava_lang_Long_;
		}

		static void n_SetSize_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var model = Java.Lang.Object.GetObject<ApcPackageInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var size = Java.Lang.Object.GetObject<Java.Lang.Long> (native_size, JniHandleOwnership.DoNotTransfer);
			model.Size = size;
		}

		/// <summary>
		/// Typed as Java.Lang.Long rather than long, so the size can be null on both sides.
		/// </summary>
		public virtual unsafe Java.Lang.Long Size {
			[Register ("getSize", "()Ljava/lang/Long;", "GetGetSizeHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSize.()Ljava/lang/Long;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Long> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSize", "(Ljava/lang/Long;)V", "GetSetSize_Ljava_lang_Long_Handler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSize.(Ljava/lang/Long;)V", this, args);
			}
		}

		/// <summary>
		/// Static and not virtual, so no handler is named in the Register attribute and Java cannot
		/// dispatch it to managed code.
		/// </summary>
		[Register ("fromPackageInfo", "(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/network/UserInfo;Lcom/dalrotia/mavapi/apc/network/DeviceInfo;)Lcom/dalrotia/mavapi/apc/network/ApcPackageInfoModel;", "")]
		public static unsafe ApcPackageInfoModel FromPackageInfo (AntivirusPackageInfo pkgInfo, string parentHash, UserInfo userInfo, DeviceInfo deviceInfo)
		{
			// parentHash is the only argument turned into a new local reference. The other three
			// are borrowed handles of their wrappers, so the finally block deletes only this one.
			IntPtr nativeParentHash = JNIEnv.NewString (parentHash);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (pkgInfo == null ? IntPtr.Zero : pkgInfo.Handle);
				args [1] = new JniArgumentValue (nativeParentHash);
				args [2] = new JniArgumentValue (userInfo == null ? IntPtr.Zero : userInfo.Handle);
				args [3] = new JniArgumentValue (deviceInfo == null ? IntPtr.Zero : deviceInfo.Handle);
				var result = _members.StaticMethods.InvokeObjectMethod ("fromPackageInfo.(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/network/UserInfo;Lcom/dalrotia/mavapi/apc/network/DeviceInfo;)Lcom/dalrotia/mavapi/apc/network/ApcPackageInfoModel;", args);
				// Wraps the returned model and takes ownership of its local reference.
				return Java.Lang.Object.GetObject<ApcPackageInfoModel> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeParentHash);
			}
		}
	}
}
