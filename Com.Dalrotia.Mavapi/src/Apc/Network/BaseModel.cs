/*
 * Wraps a Java BaseModel instance so managed code can read and write its Integer flags and its
 * Metadata object, and so Java calls on those accessors can reach overrides in managed subclasses.
 * Outgoing calls from the properties go through the shared _members table, which resolves each
 * Java method by its "name.signature" key. Incoming calls arrive through the static n_ callbacks,
 * which look up the managed peer for a Java reference and forward to the same virtual properties.
 * Each cb_ field caches one callback delegate, created the first time it is requested.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network {
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/apc/network/BaseModel", DoNotGenerateAcw=true)]
	public class BaseModel : global::Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class name to this managed type. Every instance call below resolves its
		/// Java method through this table, and the class handle and managed type exposed by the
		/// next three members also come from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/BaseModel", typeof (BaseModel));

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

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes over that
		/// reference and later releases it. No other constructor is declared, so managed code gets
		/// BaseModel objects only by wrapping references that Java produced.
		/// </summary>
		protected BaseModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback named in the Register attribute of the Flags getter, building it
		/// once and reusing it after that. CreateDelegate wraps n_GetFlags so that a managed
		/// exception is reported through the runtime instead of unwinding across the native
		/// boundary.
		/// </summary>
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlags);
			return cb_getFlags;
		}

		static IntPtr n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns the reference it passed in, so the
			// wrapper must not release it.
			global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the current Flags value, and the Java caller takes
			// ownership of it.
			return JNIEnv.ToLocalJniHandle (__this.Flags);
		}
#pragma warning restore 0169

		static Delegate cb_setFlags_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFlags_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFlags_Ljava_lang_Integer_ == null)
				cb_setFlags_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlags_Ljava_lang_Integer_);
			return cb_setFlags_Ljava_lang_Integer_;
		}

		static void n_SetFlags_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flags)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Integer reference is borrowed in the same way as the receiver and is
			// stored through the virtual setter.
			global::Java.Lang.Integer flags = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_flags, JniHandleOwnership.DoNotTransfer);
			__this.Flags = flags;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer Flags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='BaseModel']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()Ljava/lang/Integer;", "GetGetFlagsHandler")]
			get {
				// When this object is exactly BaseModel, the call to getFlags is virtual. When it
				// is a managed subclass, the call is non-virtual into BaseModel's own method, so
				// an override that calls base.Flags does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFlags.()Ljava/lang/Integer;", this, null);
				// TransferLocalRef hands the local reference returned by Java to the wrapper
				// lookup, which releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='BaseModel']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setFlags", "(Ljava/lang/Integer;)V", "GetSetFlags_Ljava_lang_Integer_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference. Otherwise the cast exposes the
				// Integer's JNI handle, which stays owned by the caller's wrapper.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFlags.(Ljava/lang/Integer;)V", this, __args);
			}
		}

		static Delegate cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_GetFlags: it reads the managed Metadata property and returns a new local
			// reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		static Delegate cb_setMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_;
#pragma warning disable 0169
		static Delegate GetSetMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_Handler ()
		{
			if (cb_setMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_ == null)
				cb_setMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_);
			return cb_setMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_;
		}

		static void n_SetMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.BaseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrotia.Mavapi.Apc.Network.Metadata metadata = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.Metadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.Metadata = metadata;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dalrotia.Mavapi.Apc.Network.Metadata Metadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='BaseModel']/method[@name='getMetadata' and count(parameter)=0]"
			[Register ("getMetadata", "()Lcom/dalrotia/mavapi/apc/network/Metadata;", "GetGetMetadataHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.()Lcom/dalrotia/mavapi/apc/network/Metadata;", this, null);
				// The returned reference is wrapped as Metadata and then released, following the
				// same steps as the Flags getter.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='BaseModel']/method[@name='setMetadata' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.apc.network.Metadata']]"
			[Register ("setMetadata", "(Lcom/dalrotia/mavapi/apc/network/Metadata;)V", "GetSetMetadata_Lcom_dalrotia_mavapi_apc_network_Metadata_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes null through as a Java null. No cast is needed here because Metadata
				// already exposes Handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMetadata.(Lcom/dalrotia/mavapi/apc/network/Metadata;)V", this, __args);
			}
		}

	}
}
